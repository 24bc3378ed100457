// Stand-in for the Android host's JNI environment (Mono.Android): plain, JNI calls do nothing and return defaults.
using System;
using System.Collections.Generic;

namespace Android.Runtime {
	public static class JNIEnv {
		public static IntPtr FindClass (string classname) { return IntPtr.Zero; }
		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle) { return cachedJniClassHandle; }
		public static IntPtr FindClass (Type type) { return IntPtr.Zero; }
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) { return IntPtr.Zero; }
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) { return IntPtr.Zero; }
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) { return IntPtr.Zero; }
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) { return IntPtr.Zero; }
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) { return IntPtr.Zero; }
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) { return IntPtr.Zero; }
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { return IntPtr.Zero; }
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { return IntPtr.Zero; }
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) { return IntPtr.Zero; }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
		public static IntPtr NewString (string text) { return IntPtr.Zero; }
		public static string GetString (IntPtr value, JniHandleOwnership transfer) { return null; }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static IntPtr NewGlobalRef (IntPtr jobject) { return jobject; }
		public static IntPtr ToLocalJniHandle (IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) { return false; }
		public static IntPtr GetObjectClass (IntPtr jobject) { return IntPtr.Zero; }
		public static string GetClassNameFromInstance (IntPtr jobject) { return null; }
		public static string GetJniName (Type type) { return type == null ? null : type.FullName.Replace ('.', '/'); }
		public static T[] GetArray<T> (IntPtr array_ptr) { return array_ptr == IntPtr.Zero ? null : new T [0]; }
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) { return null; }
		public static T[] GetArray<T> (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) { return null; }
		public static IntPtr NewArray<T> (T[] array) { return IntPtr.Zero; }
		public static void CopyArray<T> (IntPtr src, T[] dest) { }
		public static void CopyArray<T> (T[] src, IntPtr dest) { }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) { }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) { }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { return default(IntPtr); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default(IntPtr); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) { return default(IntPtr); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return default(IntPtr); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(IntPtr); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(IntPtr); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { return default(IntPtr); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(IntPtr); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(IntPtr); }
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return default(IntPtr); }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return default(IntPtr); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) { }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { return default(bool); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default(bool); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) { return default(bool); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return default(bool); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(bool); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(bool); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { return default(bool); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(bool); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(bool); }
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return default(bool); }
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) { return default(bool); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) { }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) { return default(sbyte); }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default(sbyte); }
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod) { return default(sbyte); }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return default(sbyte); }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(sbyte); }
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(sbyte); }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { return default(sbyte); }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(sbyte); }
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(sbyte); }
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) { return default(sbyte); }
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) { return default(sbyte); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) { }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod) { return default(char); }
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default(char); }
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod) { return default(char); }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return default(char); }
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(char); }
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(char); }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { return default(char); }
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(char); }
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(char); }
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) { return default(char); }
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) { return default(char); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) { }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod) { return default(short); }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default(short); }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod) { return default(short); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return default(short); }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(short); }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(short); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { return default(short); }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(short); }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(short); }
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) { return default(short); }
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) { return default(short); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) { }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) { return default(int); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default(int); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) { return default(int); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return default(int); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(int); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(int); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { return default(int); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(int); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(int); }
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return default(int); }
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { return default(int); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) { }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) { return default(long); }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default(long); }
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod) { return default(long); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return default(long); }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(long); }
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(long); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { return default(long); }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(long); }
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(long); }
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { return default(long); }
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) { return default(long); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) { }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) { return default(float); }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default(float); }
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod) { return default(float); }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return default(float); }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(float); }
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(float); }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { return default(float); }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(float); }
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(float); }
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) { return default(float); }
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) { return default(float); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) { }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) { return default(double); }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default(double); }
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod) { return default(double); }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return default(double); }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(double); }
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return default(double); }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) { return default(double); }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(double); }
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) { return default(double); }
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) { return default(double); }
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) { return default(double); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) { }
	}
}
