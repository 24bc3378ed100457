/*
 * Wraps a Java enum class: three static properties read its named constants, ValueOf looks up a
 * constant by name, and Values returns all constants as a managed array. Each member lazily caches
 * its JNI field or method ID in a static field and wraps the returned Java reference with
 * GetObject or GetArray.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P004.VELVIZA;

// Metadata.xml XPath class reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c012']"
[Register("velviza/velviza/velviza/p004/velviza/c012", DoNotGenerateAcw = true)]
public sealed class C012 : Java.Lang.Enum
{

    /// <summary>
    /// Cached field ID for constant m001; it stays zero until the M001 getter first runs.
    /// </summary>
    static IntPtr m001_jfieldId;

    // Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c012']/field[@name='m001' and count(parameter)=0]"
    [Register("m001")]
    public static C012 M001
    {
        get
        {
            // Only the field ID is cached; the constant itself is read from Java again on every
            // get.
            if (m001_jfieldId == IntPtr.Zero)
                m001_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "m001", "Lp001/velviza/velviza/p004/velviza/c012;");
            IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, m001_jfieldId);
            // Wraps the static field's value as a C012, taking ownership of the local reference.
            return GetObject<C012>(__ret, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    static IntPtr m002_jfieldId;

    // Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c012']/field[@name='m002' and count(parameter)=0]"
    [Register("m002")]
    public static C012 M002
    {
        get
        {
            if (m002_jfieldId == IntPtr.Zero)
                m002_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "m002", "Lp001/velviza/velviza/p004/velviza/c012;");
            IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, m002_jfieldId);
            // Reads and wraps constant m002 in the same way as M001.
            return GetObject<C012>(__ret, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    static IntPtr m003_jfieldId;

    // Metadata.xml XPath field reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c012']/field[@name='m003' and count(parameter)=0]"
    [Register("m003")]
    public static C012 M003
    {
        get
        {
            if (m003_jfieldId == IntPtr.Zero)
                m003_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "m003", "Lp001/velviza/velviza/p004/velviza/c012;");
            IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, m003_jfieldId);
            // Reads and wraps constant m003 in the same way as M001.
            return GetObject<C012>(__ret, JniHandleOwnership.TransferLocalRef)!;
        }
    }
    /// <summary>
    /// `new` hides the Java.Lang.Enum members of the same name, so lookups here resolve this class
    /// instead of the base class.
    /// </summary>
    internal static new IntPtr java_class_handle;

    internal static new IntPtr class_ref
    {
        get
        {
            return JNIEnv.FindClass("velviza/velviza/velviza/p004/velviza/c012", ref java_class_handle);
        }
    }

    /// <summary>
    /// Used as the class for this wrapper's JNI dispatch, in the same way as the C011 wrapper.
    /// </summary>
    protected override IntPtr ThresholdClass
    {
        get { return class_ref; }
    }

    protected override global::System.Type ThresholdType
    {
        get { return typeof(C012); }
    }

    /// <summary>
    /// Internal, so managed code cannot create new constants; wrappers come only from references
    /// that Java returns.
    /// </summary>
    internal C012(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    static IntPtr id_valueOf_Ljava_lang_String_;

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c012']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']"
    [Register("valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/p004/velviza/c012;", "")]
    public static unsafe C012 ValueOf(string? p0)
    {
        if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
            id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lp001/velviza/velviza/p004/velviza/c012;");
        // Converts the managed name into a Java string for the call; the finally block deletes
        // that local reference even if the call throws.
        IntPtr native_p0 = JNIEnv.NewString(p0);
        try
        {
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            C012 __ret = GetObject<C012>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
            return __ret;
        }
        finally
        {
            JNIEnv.DeleteLocalRef(native_p0);
        }
    }

    static IntPtr id_values;

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c012']/method[@name='values' and count(parameter)=0 and return-type='velviza.velviza.velviza.p004.velviza.c012[]']"
    [Register("values", "()[Lp001/velviza/velviza/p004/velviza/c012;", "")]
    public static C012[] Values()
    {
        if (id_values == IntPtr.Zero)
            id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lp001/velviza/velviza/p004/velviza/c012;");
        // GetArray converts the returned Java array into a managed C012[] and takes ownership of
        // its local reference.
        return (C012[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(C012));
    }

}
