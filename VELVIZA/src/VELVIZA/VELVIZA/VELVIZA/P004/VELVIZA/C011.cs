/*
 * Wraps a Java class so managed code can create instances, call its instance and static methods,
 * and let managed subclasses override three of them. Every call follows the same path: look up a
 * JNI class or method ID once and cache it in a static field, pack the arguments into a
 * stack-allocated JValue buffer, make the JNI call, and wrap any returned reference as a managed
 * object. The overridable methods also have static callback delegates that Java uses to reach
 * managed overrides. ThresholdType and ThresholdClass decide whether a call goes through Java's
 * virtual dispatch or goes straight to this class's Java implementation.
 */
using System;
using Android.Runtime;

namespace VELVIZA.VELVIZA.VELVIZA.P004.VELVIZA;

/// <summary>
/// Maps this managed type to the Java class named in the attribute; DoNotGenerateAcw means no Java
/// wrapper class is produced for this type itself.
/// </summary>
[Register("velviza/velviza/velviza/p004/velviza/c011", DoNotGenerateAcw = true)]
public class C011 : Java.Lang.Object
{
    /// <summary>
    /// Holds the cached Java class reference; it stays zero until class_ref is first read.
    /// </summary>
    internal static nint java_class_handle;

    /// <summary>
    /// FindClass fills java_class_handle through the ref argument on first use, so later reads
    /// return the cached value without a new lookup.
    /// </summary>
    internal static nint class_ref => JNIEnv.FindClass("velviza/velviza/velviza/p004/velviza/c011", ref java_class_handle);

    /// <summary>
    /// Used together with ThresholdType by the virtual methods below to pick the right way to call
    /// into Java.
    /// </summary>
    protected override nint ThresholdClass => class_ref;

    protected override global::System.Type ThresholdType => typeof(C011);

    /// <summary>
    /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
    /// takes ownership of the passed reference.
    /// </summary>
    protected C011(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Built lazily and then reused, so every Java-to-managed call for m001() shares one delegate.
    /// </summary>
    static Delegate? cb_m001;
#pragma warning disable 0169
    /// <summary>
    /// Named as the connector in M001()'s Register attribute, which lets a Java subclass instance
    /// reach a managed override of M001().
    /// </summary>
    static Delegate GetM001Handler()
    {
        if (cb_m001 == null)
            cb_m001 = JNINativeWrapper.CreateDelegate((Func<nint, nint, int>)n_M001);
        return cb_m001;
    }

    /// <summary>
    /// Finds the managed peer for the Java object and calls its possibly overridden M001();
    /// DoNotTransfer leaves the incoming reference owned by the JNI caller.
    /// </summary>
    static int n_M001(nint jnienv, nint native__this)
    {
        var @this = GetObject<C011>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return @this.M001();
    }
#pragma warning restore 0169
    /// <summary>
    /// Holds the callback delegate for m001(int), built the same way as cb_m001.
    /// </summary>
    static Delegate? cb_m001_I;
#pragma warning disable 0169
    static Delegate GetM001_IHandler()
    {
        if (cb_m001_I == null)
            cb_m001_I = JNINativeWrapper.CreateDelegate((Func<nint, nint, int, int>)n_M001_I);
        return cb_m001_I;
    }

    /// <summary>
    /// Forwards Java's int argument unchanged to the managed M001(int) on the peer object.
    /// </summary>
    static int n_M001_I(nint jnienv, nint native__this, int p0)
    {
        var @this = GetObject<C011>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return @this.M001(p0);
    }
#pragma warning restore 0169
    /// <summary>
    /// Holds the callback delegate for m008(), named by M008's Register attribute.
    /// </summary>
    static Delegate? cb_m008;
#pragma warning disable 0169
    static Delegate GetM008Handler()
    {
        if (cb_m008 == null)
            cb_m008 = JNINativeWrapper.CreateDelegate((Func<nint, nint, int>)n_M008);
        return cb_m008;
    }

    /// <summary>
    /// Reaches the managed M008() override in the same way that n_M001 reaches M001().
    /// </summary>
    static int n_M008(nint jnienv, nint native__this)
    {
        var @this = GetObject<C011>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return @this.M008();
    }
#pragma warning restore 0169
    /// <summary>
    /// Cached JNI method IDs; each is zero until its method's first call looks it up, and is reused
    /// after that.
    /// </summary>
    static IntPtr id_ctor_ZIIIII;
    static IntPtr id_m001;
    static IntPtr id_m001_I;
    static IntPtr id_m001_IZZ;
    static IntPtr id_m001_ILp001_velviza_velviza_p004_velviza_c012_;
    static IntPtr id_m001_ILp001_velviza_velviza_p004_velviza_c012_Lp001_velviza_velviza_c006_Lp001_velviza_velviza_c006_Z;
    static IntPtr id_m001_arrayLp001_velviza_velviza_p004_velviza_c011_;
    static IntPtr id_m002_I;
    static IntPtr id_m003_I;
    static IntPtr id_m004;
    static IntPtr id_m005;
    static IntPtr id_m006;
    static IntPtr id_m007;
    static IntPtr id_m008;
    static IntPtr id_toString;
    // Metadata.xml XPath constructor reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/constructor[@name='c011' and count(parameter)=6 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
    [Register(".ctor", "(ZIIIII)V", "")]
    public unsafe C011(bool p0, int p1, int p2, int p3, int p4, int p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A nonzero handle means the wrapper already refers to a Java instance, so no second Java
        // object is created.
        if (Handle != IntPtr.Zero)
            return;

        const string __id = "(ZIIIII)V";
        try
        {
            // The argument order must match the "(ZIIIII)V" signature: the bool first, then the
            // five ints.
            JValue* __args = stackalloc JValue[6];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5);

            // For a managed subclass, the instance is created from the subclass's type, so Java
            // builds an object of that subclass's Java class rather than a plain c011.
            if (GetType() != typeof(C011))
            {
                SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), __id,
                            __args),
                        JniHandleOwnership.TransferLocalRef);
                // Finishes construction on the new handle with the same signature and arguments,
                // then returns so the exact-type path below is skipped.
                JNIEnv.FinishCreateInstance(Handle, __id, __args);
                return;
            }

            // The exact-type path uses the cached constructor ID on this class directly.
            if (id_ctor_ZIIIII == IntPtr.Zero)
                id_ctor_ZIIIII = JNIEnv.GetMethodID(class_ref, "<init>", __id);
            // TransferLocalRef lets the wrapper take over the local reference returned for the new
            // object.
            SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_ZIIIII,
                        __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_ZIIIII, __args);
        }
        finally
        {
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m001' and count(parameter)=0 and return-type='int']"
    [Register("m001", "()I", "GetM001Handler")]
    public virtual int M001()
    {
        // This is the first of the lazy ID lookups: it runs only while id_m001 is zero.
        if (id_m001 == IntPtr.Zero)
            id_m001 = JNIEnv.GetMethodID(class_ref, "m001", "()I");

        // When the object is exactly C011, a normal virtual JNI call is used; for a subclass, a
        // nonvirtual call to this class's Java method is used so that a managed override calling
        // base.M001() does not loop back into itself through the callback.
        if (GetType() == ThresholdType)
            return JNIEnv.CallIntMethod(Handle, id_m001);
        else
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "m001", "()I"));
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='int'] and return-type='int']"
    [Register("m001", "(I)I", "GetM001_IHandler")]
    public virtual unsafe int M001(int p0)
    {
        if (id_m001_I == IntPtr.Zero)
            id_m001_I = JNIEnv.GetMethodID(class_ref, "m001", "(I)I");

        // One JValue slot carries p0 for the "(I)I" signature.
        JValue* __args = stackalloc JValue[1];
        __args[0] = new JValue(p0);
        if (GetType() == ThresholdType)
            return JNIEnv.CallIntMethod(Handle, id_m001_I, __args);
        else
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "m001", "(I)I"), __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m001' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and return-type='velviza.velviza.velviza.p004.velviza.c011']"
    [Register("m001", "(IZZ)Lp001/velviza/velviza/p004/velviza/c011;", "")]
    public static unsafe C011 M001(int p0, bool p1, bool p2)
    {
        if (id_m001_IZZ == IntPtr.Zero)
            id_m001_IZZ = JNIEnv.GetStaticMethodID(class_ref, "m001", "(IZZ)Lp001/velviza/velviza/p004/velviza/c011;");

        JValue* __args = stackalloc JValue[3];
        __args[0] = new JValue(p0);
        __args[1] = new JValue(p1);
        __args[2] = new JValue(p2);
        // Wraps the Java reference the static call returns; TransferLocalRef hands that local
        // reference to the wrapper.
        C011? __ret = GetObject<C011>(JNIEnv.CallStaticObjectMethod(class_ref, id_m001_IZZ, __args), JniHandleOwnership.TransferLocalRef);
        return __ret;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m001' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='velviza.velviza.velviza.p004.velviza.c012'] and return-type='velviza.velviza.velviza.p004.velviza.c011']"
    [Register("m001", "(ILp001/velviza/velviza/p004/velviza/c012;)Lp001/velviza/velviza/p004/velviza/c011;", "")]
    public static unsafe C011 M001(int p0, C012? p1)
    {
        if (id_m001_ILp001_velviza_velviza_p004_velviza_c012_ == IntPtr.Zero)
            id_m001_ILp001_velviza_velviza_p004_velviza_c012_ = JNIEnv.GetStaticMethodID(class_ref, "m001", "(ILp001/velviza/velviza/p004/velviza/c012;)Lp001/velviza/velviza/p004/velviza/c011;");

        JValue* __args = stackalloc JValue[2];
        __args[0] = new JValue(p0);
        __args[1] = new JValue(p1);
        C011? __ret = GetObject<C011>(JNIEnv.CallStaticObjectMethod(class_ref, id_m001_ILp001_velviza_velviza_p004_velviza_c012_, __args), JniHandleOwnership.TransferLocalRef);
        // Keeps p1's wrapper reachable until the JNI call has finished, so its Java reference is
        // not released while Java still uses it.
        GC.KeepAlive(p1);
        return __ret;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m001' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='velviza.velviza.velviza.p004.velviza.c012'] and parameter[3][@type='velviza.velviza.velviza.c006'] and parameter[4][@type='velviza.velviza.velviza.c006'] and parameter[5][@type='boolean'] and return-type='velviza.velviza.velviza.p004.velviza.c011']"
    [Register("m001", "(ILp001/velviza/velviza/p004/velviza/c012;Lp001/velviza/velviza/c006;Lp001/velviza/velviza/c006;Z)Lp001/velviza/velviza/p004/velviza/c011;", "")]
    public static unsafe C011 M001(int p0, C012? p1, C006? p2, C006? p3, bool p4)
    {
        if (id_m001_ILp001_velviza_velviza_p004_velviza_c012_Lp001_velviza_velviza_c006_Lp001_velviza_velviza_c006_Z == IntPtr.Zero)
            id_m001_ILp001_velviza_velviza_p004_velviza_c012_Lp001_velviza_velviza_c006_Lp001_velviza_velviza_c006_Z = JNIEnv.GetStaticMethodID(class_ref, "m001", "(ILp001/velviza/velviza/p004/velviza/c012;Lp001/velviza/velviza/c006;Lp001/velviza/velviza/c006;Z)Lp001/velviza/velviza/p004/velviza/c011;");

        JValue* __args = stackalloc JValue[5];
        __args[0] = new JValue(p0);
        __args[1] = new JValue(p1);
        __args[2] = new JValue(p2);
        __args[3] = new JValue(p3);
        __args[4] = new JValue(p4);
        C011? __ret = GetObject<C011>(JNIEnv.CallStaticObjectMethod(class_ref, id_m001_ILp001_velviza_velviza_p004_velviza_c012_Lp001_velviza_velviza_c006_Lp001_velviza_velviza_c006_Z, __args), JniHandleOwnership.TransferLocalRef);
        // Keeps all three object arguments reachable until after the call, for the same reason as
        // in the two-argument overload.
        GC.KeepAlive(p1);
        GC.KeepAlive(p2);
        GC.KeepAlive(p3);
        return __ret;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m001' and count(parameter)=1 and parameter[1][@type='velviza.velviza.velviza.p004.velviza.c011[]']"
    [Register("m001", "([Lp001/velviza/velviza/p004/velviza/c011;)V", "")]
    public static unsafe void M001(C011[]? p0)
    {
        if (id_m001_arrayLp001_velviza_velviza_p004_velviza_c011_ == IntPtr.Zero)
            id_m001_arrayLp001_velviza_velviza_p004_velviza_c011_ = JNIEnv.GetStaticMethodID(class_ref, "m001", "([Lp001/velviza/velviza/p004/velviza/c011;)V");
        // Copies the managed array into a new Java array, because JNI can only pass the Java copy.
        var native_p0 = JNIEnv.NewArray(p0);
        try
        {
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_m001_arrayLp001_velviza_velviza_p004_velviza_c011_, __args);
        }
        finally
        {
            // When p0 is null, there is nothing to copy back and no array reference to delete;
            // otherwise changes Java made to the array are copied into p0 before the local
            // reference is freed.
            if (p0 != null)
            {
                JNIEnv.CopyArray(native_p0, p0);
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
            }
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m002' and count(parameter)=1 and parameter[1][@type='int'] and return-type='velviza.velviza.velviza.p004.velviza.c011']"
    [Register("m002", "(I)Lp001/velviza/velviza/p004/velviza/c011;", "")]
    public static unsafe C011 M002(int p0)
    {
        if (id_m002_I == IntPtr.Zero)
            id_m002_I = JNIEnv.GetStaticMethodID(class_ref, "m002", "(I)Lp001/velviza/velviza/p004/velviza/c011;");

        JValue* __args = stackalloc JValue[1];
        __args[0] = new JValue(p0);
        C011? __ret = GetObject<C011>(JNIEnv.CallStaticObjectMethod(class_ref, id_m002_I, __args), JniHandleOwnership.TransferLocalRef);
        return __ret;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m003' and count(parameter)=1 and parameter[1][@type='int'] and return-type='int']"
    [Register("m003", "(I)I", "")]
    public unsafe int M003(int p0)
    {
        // Unlike M001 and M008, this method has no callback connector and always uses a plain
        // virtual JNI call, so a managed override would not be seen from Java.
        if (id_m003_I == IntPtr.Zero)
            id_m003_I = JNIEnv.GetMethodID(class_ref, "m003", "(I)I");

        JValue* __args = stackalloc JValue[1];
        __args[0] = new JValue(p0);
        int __ret = JNIEnv.CallIntMethod(Handle, id_m003_I, __args);
        return __ret;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m004' and count(parameter)=0 and return-type='int']"
    [Register("m004", "()I", "")]
    public int M004()
    {
        // M004 through M007 share this pattern: a lazily cached ID and a direct virtual int call
        // with no subclass dispatch.
        if (id_m004 == IntPtr.Zero)
            id_m004 = JNIEnv.GetMethodID(class_ref, "m004", "()I");
        int __ret = JNIEnv.CallIntMethod(Handle, id_m004);
        return __ret;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m005' and count(parameter)=0 and return-type='int']"
    [Register("m005", "()I", "")]
    public int M005()
    {
        if (id_m005 == IntPtr.Zero)
            id_m005 = JNIEnv.GetMethodID(class_ref, "m005", "()I");
        int __ret = JNIEnv.CallIntMethod(Handle, id_m005);
        return __ret;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m006' and count(parameter)=0 and return-type='int']"
    [Register("m006", "()I", "")]
    public int M006()
    {
        if (id_m006 == IntPtr.Zero)
            id_m006 = JNIEnv.GetMethodID(class_ref, "m006", "()I");
        int __ret = JNIEnv.CallIntMethod(Handle, id_m006);
        return __ret;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m007' and count(parameter)=0 and return-type='int']"
    [Register("m007", "()I", "")]
    public int M007()
    {
        if (id_m007 == IntPtr.Zero)
            id_m007 = JNIEnv.GetMethodID(class_ref, "m007", "()I");
        int __ret = JNIEnv.CallIntMethod(Handle, id_m007);
        return __ret;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='m008' and count(parameter)=0 and return-type='int']"
    [Register("m008", "()I", "GetM008Handler")]
    public virtual int M008()
    {
        if (id_m008 == IntPtr.Zero)
            id_m008 = JNIEnv.GetMethodID(class_ref, "m008", "()I");

        // Uses the same exact-type versus subclass dispatch as M001(), so a base call from an
        // override reaches the Java implementation.
        if (GetType() == ThresholdType)
            return JNIEnv.CallIntMethod(Handle, id_m008);
        else
            return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "m008", "()I"));
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='velviza.velviza.velviza.p004.velviza']/class[@name='c011']/method[@name='toString' and count(parameter)=0 and return-type='java.lang.String']"
    [Register("toString", "()Ljava/lang/String;", "")]
    public sealed override unsafe string ToString()
    {
        if (id_toString == IntPtr.Zero)
            id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
        // Calls Java's toString and turns the returned Java string into a managed string;
        // TransferLocalRef lets GetString release the local reference.
        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
    }

}
