/*
 * Wraps the Java class com/jalrania/android/sdk/model/CLBankSetting so C# code can create it, read
 * and write its string fields, and parcel it through JNI. Every managed member forwards to the
 * matching Java method on the wrapped instance, using the shared static _members table, which
 * resolves methods by "name.signature" keys such as "getBankName.()Ljava/lang/String;". Strings
 * cross the boundary as JNI local references that are created and released around each call. In
 * the other direction, each Get...Handler method builds and caches a delegate over an n_ static
 * method, so a Java call on an object whose managed subclass overrides a member reaches that
 * override. A Java object must stand behind the wrapper before any member is used, and the
 * constructors create one unless a handle is already set.
 */
using System;
using System.Text;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Model
{
    /// <summary>
    /// Register binds this type to the named Java class. DoNotGenerateAcw tells the Android build
    /// not to emit a Java wrapper class for it, because the Java class itself is the peer.
    /// </summary>
    [Register("com/jalrania/android/sdk/model/CLBankSetting", DoNotGenerateAcw = true)]
    public class CLBankSetting : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// Shared lookup table for this class's JNI method and field IDs, keyed by the Java class
        /// path and the managed type. Every member below passes it a "name.signature" string, and
        /// the lookup happens when that member is first called, so a mistyped string fails only at
        /// that call and not at build time.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalrania/android/sdk/model/CLBankSetting", typeof(CLBankSetting));

        /// <summary>
        /// Cached marshaling delegates, one per Java member that a managed subclass may override.
        /// Each is created on first request by its Get...Handler method and then held in its static
        /// field for the life of the process, so the delegate handed to the runtime stays
        /// referenced.
        /// </summary>
        private static Delegate cb_getAddress;
        private static Delegate cb_setAddress_Ljava_lang_String_;
        private static Delegate cb_getBankCode;
        private static Delegate cb_setBankCode_Ljava_lang_String_;
        private static Delegate cb_getBankLogo;
        private static Delegate cb_setBankLogo_Ljava_lang_String_;
        private static Delegate cb_getBankLogoForPrint;
        private static Delegate cb_setBankLogoForPrint_Ljava_lang_String_;
        private static Delegate cb_getBankMID;
        private static Delegate cb_setBankMID_Ljava_lang_String_;
        private static Delegate cb_getBankName;
        private static Delegate cb_setBankName_Ljava_lang_String_;
        private static Delegate cb_getBankTID;
        private static Delegate cb_setBankTID_Ljava_lang_String_;
        private static Delegate cb_getCountry;
        private static Delegate cb_setCountry_Ljava_lang_String_;
        private static Delegate cb_getCurrency;
        private static Delegate cb_setCurrency_Ljava_lang_String_;
        private static Delegate cb_describeContents;
        private static Delegate cb_getbLForPrint;
        private static Delegate cb_getbLogo;
        private static Delegate cb_setbLForPrint_Ljava_lang_String_;
        private static Delegate cb_setbLogo_I;
        private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Each read fetches the Java static CREATOR field again through JNI and wraps the result.
        /// Android's parcel machinery uses this field to rebuild instances, and its value comes
        /// entirely from the Java class.
        /// </summary>
        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            get
            {
                // The key is the field name followed by its JNI type descriptor, and both must
                // match the Java declaration exactly or the lookup fails.
                JniObjectReference reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef hands the local reference over to the wrapper, which takes
                // ownership, so no separate DeleteLocalRef is needed here.
                return Java.Lang.Object.GetObject<IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle owned by _members; callers may use it but must not delete it.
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
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stops at, which it uses when dispatching Java calls for
        /// subclasses.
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
        /// Used by the runtime to wrap an existing Java object without running any Java
        /// constructor; transfer says whether the wrapper takes ownership of javaReference.
        /// </summary>
        protected CLBankSetting(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe CLBankSetting() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already attached, for example when the runtime is
            // wrapping an object that Java created; without this check a second Java instance
            // would be created.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed so that, for a managed subclass, the Java object comes from that
            // subclass's Java peer class. In that case the Java constructor runs in
            // FinishCreateInstance, after SetHandle, so any callback it makes already finds this
            // managed object.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef lets the base class take over the local reference and keep its own
            // long-lived reference in its place.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe CLBankSetting(Parcel @in) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // One-slot argument buffer on the stack. A null Parcel is passed to Java as a null
            // reference (IntPtr.Zero) rather than throwing here.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Landroid/os/Parcel;)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/os/Parcel;)V", this, args);
            // Keeps the managed Parcel wrapper reachable until the Java constructor has returned,
            // so a collection cannot release its handle in the middle of the call.
            GC.KeepAlive(@in);
        }

        /// <summary>
        /// Argument order is bankTID, bankMID, bankName, currency, address, country, bankLogo,
        /// bankLogoForPrint, bankCode. Because every parameter is a string, the compiler cannot
        /// catch two swapped arguments, and they are passed to Java in the swapped positions.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CLBankSetting(string bankTID, string bankMID, string bankName, string currency, string address, string country, string bankLogo, string bankLogoForPrint, string bankCode)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The same signature is given to both StartCreateInstance and FinishCreateInstance,
            // and it must list exactly nine java.lang.String parameters to match args below.
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a JNI local reference before the try block. All nine are
            // released in the finally block, whether or not creation succeeds.
            IntPtr nativeBankTID = JNIEnv.NewString(bankTID);
            IntPtr nativeBankMID = JNIEnv.NewString(bankMID);
            IntPtr nativeBankName = JNIEnv.NewString(bankName);
            IntPtr nativeCurrency = JNIEnv.NewString(currency);
            IntPtr nativeAddress = JNIEnv.NewString(address);
            IntPtr nativeCountry = JNIEnv.NewString(country);
            IntPtr nativeBankLogo = JNIEnv.NewString(bankLogo);
            IntPtr nativeBankLogoForPrint = JNIEnv.NewString(bankLogoForPrint);
            IntPtr nativeBankCode = JNIEnv.NewString(bankCode);
            try
            {
                // args[i] must follow the Java constructor's parameter order; for example, args[6]
                // is bankLogo and args[7] is bankLogoForPrint.
                JniArgumentValue* args = stackalloc JniArgumentValue[9];
                args[0] = new JniArgumentValue(nativeBankTID);
                args[1] = new JniArgumentValue(nativeBankMID);
                args[2] = new JniArgumentValue(nativeBankName);
                args[3] = new JniArgumentValue(nativeCurrency);
                args[4] = new JniArgumentValue(nativeAddress);
                args[5] = new JniArgumentValue(nativeCountry);
                args[6] = new JniArgumentValue(nativeBankLogo);
                args[7] = new JniArgumentValue(nativeBankLogoForPrint);
                args[8] = new JniArgumentValue(nativeBankCode);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // A JNI frame can hold only a limited number of local references, so freeing them
                // here matters when many instances are built within one native call.
                JNIEnv.DeleteLocalRef(nativeBankTID);
                JNIEnv.DeleteLocalRef(nativeBankMID);
                JNIEnv.DeleteLocalRef(nativeBankName);
                JNIEnv.DeleteLocalRef(nativeCurrency);
                JNIEnv.DeleteLocalRef(nativeAddress);
                JNIEnv.DeleteLocalRef(nativeCountry);
                JNIEnv.DeleteLocalRef(nativeBankLogo);
                JNIEnv.DeleteLocalRef(nativeBankLogoForPrint);
                JNIEnv.DeleteLocalRef(nativeBankCode);
            }
        }

        /// <summary>
        /// Shared getter path: calls the Java method named by methodId (for example
        /// "getCountry.()Ljava/lang/String;") on this instance. GetString with TransferLocalRef
        /// copies the characters and frees the returned local reference, so callers get a plain
        /// .NET string and have nothing to clean up.
        /// </summary>
        private unsafe string GetStringProperty(string methodId)
        {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Shared setter path: the value becomes a Java string local reference, is passed as the
        /// single argument to the Java method named by methodId, and is freed in finally even if
        /// the Java call throws.
        /// </summary>
        private unsafe void SetStringProperty(string methodId, string value)
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod(methodId, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// Maps the Java "this" of an incoming call to its managed wrapper. DoNotTransfer is used
        /// because that reference belongs to the JNI call frame and must not be freed by the
        /// wrapper.
        /// </summary>
        private static CLBankSetting GetSelf(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CLBankSetting>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Converts a Java string argument of an incoming call to .NET. DoNotTransfer leaves the
        /// reference with its Java caller.
        /// </summary>
        private static string ReadString(IntPtr nativeValue)
        {
            return JNIEnv.GetString(nativeValue, JniHandleOwnership.DoNotTransfer);
        }

        // Address
        private static Delegate GetGetAddressHandler()
        {
            // On first request, wraps n_GetAddress in a marshaling delegate and stores it in
            // cb_getAddress; every later request returns that same delegate. The Register
            // attribute on the Address getter names this method.
            if (cb_getAddress == null)
                cb_getAddress = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAddress));
            return cb_getAddress;
        }

        /// <summary>
        /// Runs when Java calls getAddress on an object whose managed type overrides Address. It
        /// reads the managed property and returns a new Java string local reference, which Java
        /// owns after return.
        /// </summary>
        private static IntPtr n_GetAddress(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetSelf(jnienv, native__this).Address);
        }

        private static Delegate GetSetAddress_Ljava_lang_String_Handler()
        {
            // Same create-once caching as above, for the setAddress direction.
            if (cb_setAddress_Ljava_lang_String_ == null)
                cb_setAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetAddress_Ljava_lang_String_));
            return cb_setAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming setAddress call: converts the Java string and assigns it through the managed
        /// Address setter, so any override runs.
        /// </summary>
        private static void n_SetAddress_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_address)
        {
            GetSelf(jnienv, native__this).Address = ReadString(native_address);
        }

        /// <summary>
        /// Every read and write goes straight to Java getAddress or setAddress. Nothing is cached
        /// on the managed side, so each read crosses JNI and returns a fresh .NET string. The Java
        /// constructor receives this value as args[4].
        /// </summary>
        public virtual string Address
        {
            [Register("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
            get { return GetStringProperty("getAddress.()Ljava/lang/String;"); }
            [Register("setAddress", "(Ljava/lang/String;)V", "GetSetAddress_Ljava_lang_String_Handler")]
            set { SetStringProperty("setAddress.(Ljava/lang/String;)V", value); }
        }

        // BankCode
        private static Delegate GetGetBankCodeHandler()
        {
            // Create-once delegate for incoming getBankCode calls.
            if (cb_getBankCode == null)
                cb_getBankCode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBankCode));
            return cb_getBankCode;
        }

        private static IntPtr n_GetBankCode(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed BankCode value to the Java caller as a new local reference.
            return JNIEnv.NewString(GetSelf(jnienv, native__this).BankCode);
        }

        private static Delegate GetSetBankCode_Ljava_lang_String_Handler()
        {
            if (cb_setBankCode_Ljava_lang_String_ == null)
                cb_setBankCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetBankCode_Ljava_lang_String_));
            return cb_setBankCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming setBankCode call, routed through the managed BankCode setter.
        /// </summary>
        private static void n_SetBankCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bankCode)
        {
            GetSelf(jnienv, native__this).BankCode = ReadString(native_bankCode);
        }

        /// <summary>
        /// Maps to Java getBankCode and setBankCode. The nine-string constructor passes this value
        /// last, as args[8].
        /// </summary>
        public virtual string BankCode
        {
            [Register("getBankCode", "()Ljava/lang/String;", "GetGetBankCodeHandler")]
            get { return GetStringProperty("getBankCode.()Ljava/lang/String;"); }
            [Register("setBankCode", "(Ljava/lang/String;)V", "GetSetBankCode_Ljava_lang_String_Handler")]
            set { SetStringProperty("setBankCode.(Ljava/lang/String;)V", value); }
        }

        // BankLogo
        private static Delegate GetGetBankLogoHandler()
        {
            // Create-once delegate for incoming getBankLogo calls.
            if (cb_getBankLogo == null)
                cb_getBankLogo = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBankLogo));
            return cb_getBankLogo;
        }

        private static IntPtr n_GetBankLogo(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetSelf(jnienv, native__this).BankLogo);
        }

        private static Delegate GetSetBankLogo_Ljava_lang_String_Handler()
        {
            if (cb_setBankLogo_Ljava_lang_String_ == null)
                cb_setBankLogo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetBankLogo_Ljava_lang_String_));
            return cb_setBankLogo_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming setBankLogo call, routed through the managed BankLogo setter.
        /// </summary>
        private static void n_SetBankLogo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bankLogo)
        {
            GetSelf(jnienv, native__this).BankLogo = ReadString(native_bankLogo);
        }

        /// <summary>
        /// String-valued and mapped to getBankLogo and setBankLogo. It is a separate Java member
        /// from the int-valued getbLogo/setbLogo pair further down, and this code does not link the
        /// two.
        /// </summary>
        public virtual string BankLogo
        {
            [Register("getBankLogo", "()Ljava/lang/String;", "GetGetBankLogoHandler")]
            get { return GetStringProperty("getBankLogo.()Ljava/lang/String;"); }
            [Register("setBankLogo", "(Ljava/lang/String;)V", "GetSetBankLogo_Ljava_lang_String_Handler")]
            set { SetStringProperty("setBankLogo.(Ljava/lang/String;)V", value); }
        }

        // BankLogoForPrint
        private static Delegate GetGetBankLogoForPrintHandler()
        {
            // Create-once delegate for incoming getBankLogoForPrint calls.
            if (cb_getBankLogoForPrint == null)
                cb_getBankLogoForPrint = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBankLogoForPrint));
            return cb_getBankLogoForPrint;
        }

        private static IntPtr n_GetBankLogoForPrint(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetSelf(jnienv, native__this).BankLogoForPrint);
        }

        private static Delegate GetSetBankLogoForPrint_Ljava_lang_String_Handler()
        {
            if (cb_setBankLogoForPrint_Ljava_lang_String_ == null)
                cb_setBankLogoForPrint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetBankLogoForPrint_Ljava_lang_String_));
            return cb_setBankLogoForPrint_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming setBankLogoForPrint call, routed through the managed BankLogoForPrint setter.
        /// </summary>
        private static void n_SetBankLogoForPrint_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bankLogoForPrint)
        {
            GetSelf(jnienv, native__this).BankLogoForPrint = ReadString(native_bankLogoForPrint);
        }

        /// <summary>
        /// Maps to getBankLogoForPrint and setBankLogoForPrint (constructor args[7]). GetbLForPrint
        /// below calls a different Java method, and this code does not tie the two together.
        /// </summary>
        public virtual string BankLogoForPrint
        {
            [Register("getBankLogoForPrint", "()Ljava/lang/String;", "GetGetBankLogoForPrintHandler")]
            get { return GetStringProperty("getBankLogoForPrint.()Ljava/lang/String;"); }
            [Register("setBankLogoForPrint", "(Ljava/lang/String;)V", "GetSetBankLogoForPrint_Ljava_lang_String_Handler")]
            set { SetStringProperty("setBankLogoForPrint.(Ljava/lang/String;)V", value); }
        }

        // BankMID
        private static Delegate GetGetBankMIDHandler()
        {
            // Create-once delegate for incoming getBankMID calls.
            if (cb_getBankMID == null)
                cb_getBankMID = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBankMID));
            return cb_getBankMID;
        }

        private static IntPtr n_GetBankMID(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetSelf(jnienv, native__this).BankMID);
        }

        private static Delegate GetSetBankMID_Ljava_lang_String_Handler()
        {
            if (cb_setBankMID_Ljava_lang_String_ == null)
                cb_setBankMID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetBankMID_Ljava_lang_String_));
            return cb_setBankMID_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming setBankMID call, routed through the managed BankMID setter.
        /// </summary>
        private static void n_SetBankMID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bankMID)
        {
            GetSelf(jnienv, native__this).BankMID = ReadString(native_bankMID);
        }

        /// <summary>
        /// Maps to Java getBankMID and setBankMID; the constructor passes it as args[1].
        /// </summary>
        public virtual string BankMID
        {
            [Register("getBankMID", "()Ljava/lang/String;", "GetGetBankMIDHandler")]
            get { return GetStringProperty("getBankMID.()Ljava/lang/String;"); }
            [Register("setBankMID", "(Ljava/lang/String;)V", "GetSetBankMID_Ljava_lang_String_Handler")]
            set { SetStringProperty("setBankMID.(Ljava/lang/String;)V", value); }
        }

        // BankName
        private static Delegate GetGetBankNameHandler()
        {
            // Create-once delegate for incoming getBankName calls.
            if (cb_getBankName == null)
                cb_getBankName = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBankName));
            return cb_getBankName;
        }

        private static IntPtr n_GetBankName(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetSelf(jnienv, native__this).BankName);
        }

        private static Delegate GetSetBankName_Ljava_lang_String_Handler()
        {
            if (cb_setBankName_Ljava_lang_String_ == null)
                cb_setBankName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetBankName_Ljava_lang_String_));
            return cb_setBankName_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming setBankName call, routed through the managed BankName setter.
        /// </summary>
        private static void n_SetBankName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bankName)
        {
            GetSelf(jnienv, native__this).BankName = ReadString(native_bankName);
        }

        /// <summary>
        /// Maps to Java getBankName and setBankName; the constructor passes it as args[2].
        /// </summary>
        public virtual string BankName
        {
            [Register("getBankName", "()Ljava/lang/String;", "GetGetBankNameHandler")]
            get { return GetStringProperty("getBankName.()Ljava/lang/String;"); }
            [Register("setBankName", "(Ljava/lang/String;)V", "GetSetBankName_Ljava_lang_String_Handler")]
            set { SetStringProperty("setBankName.(Ljava/lang/String;)V", value); }
        }

        // BankTID
        private static Delegate GetGetBankTIDHandler()
        {
            // Create-once delegate for incoming getBankTID calls.
            if (cb_getBankTID == null)
                cb_getBankTID = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBankTID));
            return cb_getBankTID;
        }

        private static IntPtr n_GetBankTID(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetSelf(jnienv, native__this).BankTID);
        }

        private static Delegate GetSetBankTID_Ljava_lang_String_Handler()
        {
            if (cb_setBankTID_Ljava_lang_String_ == null)
                cb_setBankTID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetBankTID_Ljava_lang_String_));
            return cb_setBankTID_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming setBankTID call, routed through the managed BankTID setter.
        /// </summary>
        private static void n_SetBankTID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bankTID)
        {
            GetSelf(jnienv, native__this).BankTID = ReadString(native_bankTID);
        }

        /// <summary>
        /// Maps to Java getBankTID and setBankTID; the constructor passes it first, as args[0].
        /// </summary>
        public virtual string BankTID
        {
            [Register("getBankTID", "()Ljava/lang/String;", "GetGetBankTIDHandler")]
            get { return GetStringProperty("getBankTID.()Ljava/lang/String;"); }
            [Register("setBankTID", "(Ljava/lang/String;)V", "GetSetBankTID_Ljava_lang_String_Handler")]
            set { SetStringProperty("setBankTID.(Ljava/lang/String;)V", value); }
        }

        // Country
        private static Delegate GetGetCountryHandler()
        {
            // Create-once delegate for incoming getCountry calls.
            if (cb_getCountry == null)
                cb_getCountry = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCountry));
            return cb_getCountry;
        }

        private static IntPtr n_GetCountry(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetSelf(jnienv, native__this).Country);
        }

        private static Delegate GetSetCountry_Ljava_lang_String_Handler()
        {
            if (cb_setCountry_Ljava_lang_String_ == null)
                cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCountry_Ljava_lang_String_));
            return cb_setCountry_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming setCountry call, routed through the managed Country setter.
        /// </summary>
        private static void n_SetCountry_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_country)
        {
            GetSelf(jnienv, native__this).Country = ReadString(native_country);
        }

        /// <summary>
        /// Maps to Java getCountry and setCountry; the constructor passes it as args[5].
        /// </summary>
        public virtual string Country
        {
            [Register("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
            get { return GetStringProperty("getCountry.()Ljava/lang/String;"); }
            [Register("setCountry", "(Ljava/lang/String;)V", "GetSetCountry_Ljava_lang_String_Handler")]
            set { SetStringProperty("setCountry.(Ljava/lang/String;)V", value); }
        }

        // Currency
        private static Delegate GetGetCurrencyHandler()
        {
            // Create-once delegate for incoming getCurrency calls.
            if (cb_getCurrency == null)
                cb_getCurrency = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCurrency));
            return cb_getCurrency;
        }

        private static IntPtr n_GetCurrency(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetSelf(jnienv, native__this).Currency);
        }

        private static Delegate GetSetCurrency_Ljava_lang_String_Handler()
        {
            if (cb_setCurrency_Ljava_lang_String_ == null)
                cb_setCurrency_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetCurrency_Ljava_lang_String_));
            return cb_setCurrency_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming setCurrency call, routed through the managed Currency setter.
        /// </summary>
        private static void n_SetCurrency_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_currency)
        {
            GetSelf(jnienv, native__this).Currency = ReadString(native_currency);
        }

        /// <summary>
        /// Maps to Java getCurrency and setCurrency; the constructor passes it as args[3].
        /// </summary>
        public virtual string Currency
        {
            [Register("getCurrency", "()Ljava/lang/String;", "GetGetCurrencyHandler")]
            get { return GetStringProperty("getCurrency.()Ljava/lang/String;"); }
            [Register("setCurrency", "(Ljava/lang/String;)V", "GetSetCurrency_Ljava_lang_String_Handler")]
            set { SetStringProperty("setCurrency.(Ljava/lang/String;)V", value); }
        }

        // DescribeContents
        private static Delegate GetDescribeContentsHandler()
        {
            // The delegate shape Func<IntPtr, IntPtr, int> must match the JNI signature "()I": a
            // Java int is returned directly, with no reference to manage.
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_DescribeContents));
            return cb_describeContents;
        }

        /// <summary>
        /// Incoming describeContents call, routed to the managed virtual method so that an override
        /// supplies the value.
        /// </summary>
        private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            return GetSelf(jnienv, native__this).DescribeContents();
        }

        /// <summary>
        /// Part of Android's Parcelable contract. The returned bit mask comes unchanged from the
        /// Java describeContents method.
        /// </summary>
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        // GetbLForPrint
        private static Delegate GetGetbLForPrintHandler()
        {
            if (cb_getbLForPrint == null)
                cb_getbLForPrint = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetbLForPrint));
            return cb_getbLForPrint;
        }

        private static IntPtr n_GetbLForPrint(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the result of the managed GetbLForPrint, which may be an override, to Java
            // as a new string local reference.
            return JNIEnv.NewString(GetSelf(jnienv, native__this).GetbLForPrint());
        }

        /// <summary>
        /// Calls the Java method getbLForPrint through the shared getter path. This is a different
        /// Java method from getBankLogoForPrint, even though the names look alike.
        /// </summary>
        [Register("getbLForPrint", "()Ljava/lang/String;", "GetGetbLForPrintHandler")]
        public virtual string GetbLForPrint()
        {
            return GetStringProperty("getbLForPrint.()Ljava/lang/String;");
        }

        // GetbLogo
        private static Delegate GetGetbLogoHandler()
        {
            // The delegate returns int to match getbLogo's "()I" signature; if the delegate shape
            // and the JNI signature disagreed, the native call would break.
            if (cb_getbLogo == null)
                cb_getbLogo = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetbLogo));
            return cb_getbLogo;
        }

        private static int n_GetbLogo(IntPtr jnienv, IntPtr native__this)
        {
            return GetSelf(jnienv, native__this).GetbLogo();
        }

        /// <summary>
        /// Calls Java getbLogo and returns its int result as is.
        /// </summary>
        [Register("getbLogo", "()I", "GetGetbLogoHandler")]
        public virtual unsafe int GetbLogo()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("getbLogo.()I", this, null);
        }

        // SetbLForPrint
        private static Delegate GetSetbLForPrint_Ljava_lang_String_Handler()
        {
            if (cb_setbLForPrint_Ljava_lang_String_ == null)
                cb_setbLForPrint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetbLForPrint_Ljava_lang_String_));
            return cb_setbLForPrint_Ljava_lang_String_;
        }

        /// <summary>
        /// Incoming setbLForPrint call: converts the string and calls the managed virtual
        /// SetbLForPrint.
        /// </summary>
        private static void n_SetbLForPrint_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bLForPrint)
        {
            GetSelf(jnienv, native__this).SetbLForPrint(ReadString(native_bLForPrint));
        }

        /// <summary>
        /// Sends the string to Java setbLForPrint through the shared setter path. There is no
        /// property here that pairs it with GetbLForPrint.
        /// </summary>
        [Register("setbLForPrint", "(Ljava/lang/String;)V", "GetSetbLForPrint_Ljava_lang_String_Handler")]
        public virtual void SetbLForPrint(string bLForPrint)
        {
            SetStringProperty("setbLForPrint.(Ljava/lang/String;)V", bLForPrint);
        }

        // SetbLogo
        private static Delegate GetSetbLogo_IHandler()
        {
            if (cb_setbLogo_I == null)
                cb_setbLogo_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetbLogo_I));
            return cb_setbLogo_I;
        }

        private static void n_SetbLogo_I(IntPtr jnienv, IntPtr native__this, int bLogo)
        {
            // Incoming setbLogo call; the int arrives as a JNI primitive and is passed through
            // unchanged.
            GetSelf(jnienv, native__this).SetbLogo(bLogo);
        }

        [Register("setbLogo", "(I)V", "GetSetbLogo_IHandler")]
        public virtual unsafe void SetbLogo(int bLogo)
        {
            // The int goes across directly as a primitive JNI argument, so, unlike the string
            // setters, no local reference is created or freed.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(bLogo);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setbLogo.(I)V", this, args);
        }

        // WriteToParcel
        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Incoming writeToParcel call. It wraps the Java Parcel without taking ownership, casts
        /// the raw int flags to ParcelableWriteFlags, and calls the managed virtual WriteToParcel
        /// so that an override receives the call.
        /// </summary>
        private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            CLBankSetting self = GetSelf(jnienv, native__this);
            Parcel dest = Java.Lang.Object.GetObject<Parcel>(native_dest, JniHandleOwnership.DoNotTransfer);
            self.WriteToParcel(dest, (ParcelableWriteFlags)native_flags);
        }

        /// <summary>
        /// Forwards to Java writeToParcel, with the flags cast back to int. A null dest is passed
        /// to Java as a null reference rather than rejected here.
        /// </summary>
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(dest == null ? IntPtr.Zero : dest.Handle);
            args[1] = new JniArgumentValue((int)flags);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            // Keeps the managed dest wrapper reachable until the Java call returns, so its handle
            // stays valid throughout.
            GC.KeepAlive(dest);
        }
    }
}
