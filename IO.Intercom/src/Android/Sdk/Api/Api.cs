/*
 * Wraps a Java API class so that .NET code can call each of its methods through JNI, and so that a
 * .NET subclass can override them. For an outbound call, each wrapper converts strings, lists and
 * maps to JNI local references, packs them into a stack-allocated argument array in signature
 * order, invokes the method by its "name.signature" key through the shared _members cache, and
 * releases the references in a finally block. For an inbound call, when Java calls an overridden
 * method, the runtime uses a lazily cached delegate to reach a static n_ method. That method
 * rebuilds the managed peer and its arguments and then calls the virtual member.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using System.Collections.Generic;

namespace IO.Intercom.Android.Sdk.Api {
  /// <summary>
  /// The Register attribute maps this type to the named Java class. DoNotGenerateAcw=true tells the
  /// build not to emit a Java callable wrapper for it, because the Java class already exists and
  /// this type only mirrors it.
  /// </summary>
  [Register ("io/intercom/android/sdk/api/Api", DoNotGenerateAcw=true)]
  public class Api : Java.Lang.Object {
    /// <summary>
    /// Holds the JNI class handle and the method IDs for this Java class, resolved on first use and
    /// cached by their "name.signature" keys. Every wrapper below goes through it, so the class
    /// path string must match the Java class exactly, or lookups fail at run time.
    /// </summary>
    internal new static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/api/Api", typeof (Api));
    /// <summary>
    /// Exposes the raw jclass handle from _members, for code that needs the class reference
    /// directly instead of going through the invoke helpers.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Gives the base Java.Lang.Object this type's member cache, so that calls made on any instance
    /// resolve against this Java class.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Together with ThresholdType, this tells the runtime which Java class this wrapper stands
    /// for. The invoke helpers compare the live object's type against it to choose between a
    /// virtual call and a non-virtual call on this class.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// If the instance's managed type is a subclass of this one, the instance methods are called
    /// non-virtually on this class. An override that calls base then reaches the Java body instead
    /// of looping back into itself.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// The runtime uses this constructor when it wraps a Java object that already exists. transfer
    /// says whether the new wrapper takes ownership of javaReference or only borrows it, so callers
    /// must pass the ownership that matches how they got the reference.
    /// </summary>
    protected Api (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Caches the delegate that Java uses to reach n_IsIdle. Each cb_ field in this class plays the
    /// same role for its own method. The field is built on first request and then reused.
    /// </summary>
    static Delegate cb_isIdle;
    /// <summary>
    /// The name of this method appears as the third Register argument on IsIdle. The runtime looks
    /// it up by that string when a .NET subclass overrides the property, so renaming either one
    /// breaks the override without a compile error. CreateDelegate wraps n_IsIdle so that a managed
    /// exception is handled at the JNI boundary instead of unwinding into Java frames.
    /// </summary>
    static Delegate GetIsIdleHandler ()
    {
      if (cb_isIdle == null)
        cb_isIdle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIdle);
      return cb_isIdle;
    }

    /// <summary>
    /// Java enters here when it calls isIdle on an object whose .NET subclass overrides IsIdle. It
    /// receives the JNI environment and the caller's local reference to the object, and returns the
    /// JNI boolean straight from the property.
    /// </summary>
    static bool n_IsIdle (IntPtr jnienv, IntPtr native__this)
    {
      // DoNotTransfer leaves the local reference owned by the Java caller. GetObject finds or
      // creates the managed peer for it. The trailing ! only silences nullable analysis and adds
      // no check at run time.
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return __this.IsIdle;
    }

    /// <summary>
    /// The virtual getter is what makes overriding possible. A subclass replaces it, and Java calls
    /// into that replacement through GetIsIdleHandler.
    /// </summary>
    public virtual unsafe bool IsIdle {
      [Register ("isIdle", "()Z", "GetIsIdleHandler")]
      get {
        // The key is the Java method name, a dot, and its JNI descriptor. "()Z" means no
        // parameters and a boolean result, which is why InvokeVirtualBooleanMethod is used. If the
        // descriptor and the invoke helper disagree, the call is malformed.
        const string __id = "isIdle.()Z";
        try {
          // Null is passed as the argument pointer because the descriptor lists no parameters. The
          // try with an empty finally leaves nothing to release.
          var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
          return __rm;
        } finally {
        }
      }
    }

    static Delegate cb_addConversationRatingRemark_Ljava_lang_String_Ljava_lang_String_;
    static Delegate GetAddConversationRatingRemark_Ljava_lang_String_Ljava_lang_String_Handler ()
    {
      if (cb_addConversationRatingRemark_Ljava_lang_String_Ljava_lang_String_ == null)
        cb_addConversationRatingRemark_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddConversationRatingRemark_Ljava_lang_String_Ljava_lang_String_);
      return cb_addConversationRatingRemark_Ljava_lang_String_Ljava_lang_String_;
    }

    /// <summary>
    /// Java enters here for addConversationRatingRemark overrides. Both jstring handles belong to
    /// the caller, so they are only read and never deleted.
    /// </summary>
    static void n_AddConversationRatingRemark_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, IntPtr native_remark)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // GetString turns the jstring into a .NET string. The ! only affects nullable warnings, so a
      // null from Java still reaches the override unchanged.
      string __arg0 = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer)!;
      string __arg1 = JNIEnv.GetString (native_remark, JniHandleOwnership.DoNotTransfer)!;
      __this.AddConversationRatingRemark (__arg0, __arg1);
    }

    /// <summary>
    /// The descriptor "(Ljava/lang/String;Ljava/lang/String;)V" takes two strings and returns
    /// nothing. The arguments must go into the array in that order, conversationId first and remark
    /// second.
    /// </summary>
    [Register ("addConversationRatingRemark", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddConversationRatingRemark_Ljava_lang_String_Ljava_lang_String_Handler")]
    public virtual unsafe void AddConversationRatingRemark (string? conversationId, string? remark)
    {
      const string __id = "addConversationRatingRemark.(Ljava/lang/String;Ljava/lang/String;)V";
      // NewString creates JNI local references that this method owns. Both are created before the
      // try, and the finally deletes both.
      IntPtr native_conversationId = JNIEnv.NewString (conversationId);
      IntPtr native_remark = JNIEnv.NewString (remark);
      try {
        // stackalloc sizes the array to the descriptor's parameter count, which is two here. The
        // array lives only until this method returns, which is long enough because the Java call
        // is synchronous.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_conversationId);
        __args [1] = new JniArgumentValue (native_remark);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Each handle is deleted as soon as the call returns. Local references otherwise build up
        // until control returns to Java, and the JVM's local reference table has a fixed capacity,
        // so repeated calls from a long-running .NET thread could overflow it.
        JNIEnv.DeleteLocalRef (native_conversationId);
        JNIEnv.DeleteLocalRef (native_remark);
      }
    }

    static Delegate cb_fetchDefaultGifs_Lio_intercom_retrofit2_Callback_;
    static Delegate GetFetchDefaultGifs_Lio_intercom_retrofit2_Callback_Handler ()
    {
      if (cb_fetchDefaultGifs_Lio_intercom_retrofit2_Callback_ == null)
        cb_fetchDefaultGifs_Lio_intercom_retrofit2_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchDefaultGifs_Lio_intercom_retrofit2_Callback_);
      return cb_fetchDefaultGifs_Lio_intercom_retrofit2_Callback_;
    }

    /// <summary>
    /// Java enters here for fetchDefaultGifs overrides. The callback is rebuilt as an interface
    /// peer from its handle. This GetObject overload takes no JNI environment, and a null handle
    /// leaves __arg0 typed as nullable.
    /// </summary>
    static void n_FetchDefaultGifs_Lio_intercom_retrofit2_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::IO.Intercom.Retrofit2.ICallback? __arg0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Retrofit2.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
      __this.FetchDefaultGifs (__arg0);
    }

    /// <summary>
    /// The method passes one callback object to the Java method. Nothing is returned here, so any
    /// result must come through that callback.
    /// </summary>
    [Register ("fetchDefaultGifs", "(Lio/intercom/retrofit2/Callback;)V", "GetFetchDefaultGifs_Lio_intercom_retrofit2_Callback_Handler")]
    public virtual unsafe void FetchDefaultGifs (global::IO.Intercom.Retrofit2.ICallback? callback)
    {
      const string __id = "fetchDefaultGifs.(Lio/intercom/retrofit2/Callback;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null callback becomes IntPtr.Zero, which is a Java null. A non-null one must be a
        // Java.Lang.Object subclass, or the cast throws InvalidCastException before the call is
        // made.
        __args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Only the raw handle went into the argument array. KeepAlive keeps the managed wrapper
        // reachable until the Java call ends, so the wrapper's finalizer cannot release the handle
        // while Java is still using it.
        GC.KeepAlive (callback);
      }
    }

    static Delegate cb_fetchGifs_Ljava_lang_String_Lio_intercom_retrofit2_Callback_;
    static Delegate GetFetchGifs_Ljava_lang_String_Lio_intercom_retrofit2_Callback_Handler ()
    {
      if (cb_fetchGifs_Ljava_lang_String_Lio_intercom_retrofit2_Callback_ == null)
        cb_fetchGifs_Ljava_lang_String_Lio_intercom_retrofit2_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchGifs_Ljava_lang_String_Lio_intercom_retrofit2_Callback_);
      return cb_fetchGifs_Ljava_lang_String_Lio_intercom_retrofit2_Callback_;
    }

    static void n_FetchGifs_Ljava_lang_String_Lio_intercom_retrofit2_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query, IntPtr native__callback)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_query, JniHandleOwnership.DoNotTransfer)!;
      global::IO.Intercom.Retrofit2.ICallback? __arg1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Retrofit2.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
      __this.FetchGifs (__arg0, __arg1);
    }

    /// <summary>
    /// The method passes a query string and a callback. The string becomes a local reference that
    /// this method owns, while the callback is borrowed through its existing handle and only needs
    /// to be kept alive.
    /// </summary>
    [Register ("fetchGifs", "(Ljava/lang/String;Lio/intercom/retrofit2/Callback;)V", "GetFetchGifs_Ljava_lang_String_Lio_intercom_retrofit2_Callback_Handler")]
    public virtual unsafe void FetchGifs (string? query, global::IO.Intercom.Retrofit2.ICallback? callback)
    {
      const string __id = "fetchGifs.(Ljava/lang/String;Lio/intercom/retrofit2/Callback;)V";
      IntPtr native_query = JNIEnv.NewString (query);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_query);
        __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // The finally block does two kinds of cleanup: it deletes the query string handle, which
        // this method created, and it keeps the callback alive. It does not delete the callback,
        // which this method never owned.
        JNIEnv.DeleteLocalRef (native_query);
        GC.KeepAlive (callback);
      }
    }

    static Delegate cb_fetchSheet_Ljava_util_HashMap_Lio_intercom_retrofit2_Callback_;
    static Delegate GetFetchSheet_Ljava_util_HashMap_Lio_intercom_retrofit2_Callback_Handler ()
    {
      if (cb_fetchSheet_Ljava_util_HashMap_Lio_intercom_retrofit2_Callback_ == null)
        cb_fetchSheet_Ljava_util_HashMap_Lio_intercom_retrofit2_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchSheet_Ljava_util_HashMap_Lio_intercom_retrofit2_Callback_);
      return cb_fetchSheet_Ljava_util_HashMap_Lio_intercom_retrofit2_Callback_;
    }

    static void n_FetchSheet_Ljava_util_HashMap_Lio_intercom_retrofit2_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sheetParams, IntPtr native__callback)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // FromJniHandle with DoNotTransfer wraps the caller's map as an IDictionary for the override
      // without taking ownership of the map's reference.
      global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? __arg0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_sheetParams, JniHandleOwnership.DoNotTransfer);
      global::IO.Intercom.Retrofit2.ICallback? __arg1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Retrofit2.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
      __this.FetchSheet (__arg0, __arg1);
    }

    /// <summary>
    /// The Java descriptor asks for java.util.HashMap, even though the .NET parameter is any
    /// IDictionary whose keys are strings and whose values are Java objects. Null values are
    /// allowed on the way out.
    /// </summary>
    [Register ("fetchSheet", "(Ljava/util/HashMap;Lio/intercom/retrofit2/Callback;)V", "GetFetchSheet_Ljava_util_HashMap_Lio_intercom_retrofit2_Callback_Handler")]
    public virtual unsafe void FetchSheet (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? sheetParams, global::IO.Intercom.Retrofit2.ICallback? callback)
    {
      const string __id = "fetchSheet.(Ljava/util/HashMap;Lio/intercom/retrofit2/Callback;)V";
      // This creates a local reference for the map, which the finally deletes. A null dictionary
      // becomes whatever handle ToLocalJniHandle yields for null.
      IntPtr native_sheetParams = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (sheetParams);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_sheetParams);
        __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_sheetParams);
        // Deleting the local reference does not end the managed dictionary's lifetime, so the
        // method keeps it alive as well for the duration of the call. The callback is kept alive
        // for the same reason.
        GC.KeepAlive (sheetParams);
        GC.KeepAlive (callback);
      }
    }

    static Delegate cb_getConversation_Ljava_lang_String_;
    static Delegate GetGetConversation_Ljava_lang_String_Handler ()
    {
      if (cb_getConversation_Ljava_lang_String_ == null)
        cb_getConversation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetConversation_Ljava_lang_String_);
      return cb_getConversation_Ljava_lang_String_;
    }

    static void n_GetConversation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer)!;
      __this.GetConversation (__arg0);
    }

    /// <summary>
    /// The method passes one conversation id string to the Java method and returns nothing. A null
    /// id becomes whatever NewString produces for null.
    /// </summary>
    [Register ("getConversation", "(Ljava/lang/String;)V", "GetGetConversation_Ljava_lang_String_Handler")]
    public virtual unsafe void GetConversation (string? conversationId)
    {
      const string __id = "getConversation.(Ljava/lang/String;)V";
      IntPtr native_conversationId = JNIEnv.NewString (conversationId);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_conversationId);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_conversationId);
      }
    }

    static Delegate cb_getInbox;
    static Delegate GetGetInboxHandler ()
    {
      if (cb_getInbox == null)
        cb_getInbox = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetInbox);
      return cb_getInbox;
    }

    static void n_GetInbox (IntPtr jnienv, IntPtr native__this)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.GetInbox ();
    }

    /// <summary>
    /// The descriptor "()V" takes no arguments, so the method creates no argument array and has
    /// nothing to release.
    /// </summary>
    [Register ("getInbox", "()V", "GetGetInboxHandler")]
    public virtual unsafe void GetInbox ()
    {
      const string __id = "getInbox.()V";
      try {
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    static Delegate cb_getInboxBefore_J;
    static Delegate GetGetInboxBefore_JHandler ()
    {
      if (cb_getInboxBefore_J == null)
        cb_getInboxBefore_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetInboxBefore_J);
      return cb_getInboxBefore_J;
    }

    /// <summary>
    /// Java enters here for getInboxBefore overrides. The long arrives as a JNI jlong and needs no
    /// conversion, unlike the reference arguments elsewhere in this class.
    /// </summary>
    static void n_GetInboxBefore_J (IntPtr jnienv, IntPtr native__this, long before)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.GetInboxBefore (before);
    }

    /// <summary>
    /// "(J)V" is one 64-bit long with no result. For example, GetInboxBefore(1000) stores 1000 in
    /// args[0], and the Java method receives the same value.
    /// </summary>
    [Register ("getInboxBefore", "(J)V", "GetGetInboxBefore_JHandler")]
    public virtual unsafe void GetInboxBefore (long before)
    {
      const string __id = "getInboxBefore.(J)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // JniArgumentValue picks its slot by overload. A long argument must stay a long, because
        // an int here would fill the wrong slot for a "J" parameter.
        __args [0] = new JniArgumentValue (before);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
      }
    }

    static Delegate cb_getUnreadConversations;
    static Delegate GetGetUnreadConversationsHandler ()
    {
      if (cb_getUnreadConversations == null)
        cb_getUnreadConversations = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetUnreadConversations);
      return cb_getUnreadConversations;
    }

    static void n_GetUnreadConversations (IntPtr jnienv, IntPtr native__this)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.GetUnreadConversations ();
    }

    /// <summary>
    /// The method calls the Java method with no arguments and no result. Because it is virtual and
    /// has a registered handler, a .NET subclass can intercept it.
    /// </summary>
    [Register ("getUnreadConversations", "()V", "GetGetUnreadConversationsHandler")]
    public virtual unsafe void GetUnreadConversations ()
    {
      const string __id = "getUnreadConversations.()V";
      try {
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    static Delegate cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_;
    static Delegate GetGetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_Handler ()
    {
      if (cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ == null)
        cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_);
      return cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_;
    }

    static void n_GetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native__callback)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
      global::IO.Intercom.Okhttp3.ICallback? __arg1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
      __this.GetVideo (__arg0, __arg1);
    }

    /// <summary>
    /// This callback comes from the okhttp3 package, not the retrofit2 one used by the fetch and
    /// sheet methods. The types are not interchangeable, and the descriptor names okhttp3
    /// explicitly.
    /// </summary>
    [Register ("getVideo", "(Ljava/lang/String;Lio/intercom/okhttp3/Callback;)V", "GetGetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_Handler")]
    public virtual unsafe void GetVideo (string? url, global::IO.Intercom.Okhttp3.ICallback? callback)
    {
      const string __id = "getVideo.(Ljava/lang/String;Lio/intercom/okhttp3/Callback;)V";
      IntPtr native_url = JNIEnv.NewString (url);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_url);
        __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_url);
        GC.KeepAlive (callback);
      }
    }

    static Delegate cb_hitTrackingUrl_Ljava_lang_String_;
    static Delegate GetHitTrackingUrl_Ljava_lang_String_Handler ()
    {
      if (cb_hitTrackingUrl_Ljava_lang_String_ == null)
        cb_hitTrackingUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HitTrackingUrl_Ljava_lang_String_);
      return cb_hitTrackingUrl_Ljava_lang_String_;
    }

    static void n_HitTrackingUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
      __this.HitTrackingUrl (__arg0);
    }

    /// <summary>
    /// The method sends the url as a local string reference, which is deleted once the call
    /// returns, and returns nothing.
    /// </summary>
    [Register ("hitTrackingUrl", "(Ljava/lang/String;)V", "GetHitTrackingUrl_Ljava_lang_String_Handler")]
    public virtual unsafe void HitTrackingUrl (string? url)
    {
      const string __id = "hitTrackingUrl.(Ljava/lang/String;)V";
      IntPtr native_url = JNIEnv.NewString (url);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_url);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_url);
      }
    }

    /// <summary>
    /// The empty third Register argument means the method has no connector, so Java cannot route
    /// this method to .NET code. It is static and cannot be overridden, and calls always run the
    /// Java body.
    /// </summary>
    [Register ("isUserNotFound", "(Lio/intercom/android/sdk/api/ErrorObject;Ljava/util/Map;)Z", "")]
    protected static unsafe bool IsUserNotFound (global::IO.Intercom.Android.Sdk.Api.ErrorObject? error, global::System.Collections.IDictionary? userParams)
    {
      const string __id = "isUserNotFound.(Lio/intercom/android/sdk/api/ErrorObject;Ljava/util/Map;)Z";
      // The non-generic JavaDictionary accepts any IDictionary, which matches the java.util.Map
      // parameter. It still yields a local reference, and the finally deletes that reference.
      IntPtr native_userParams = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (userParams);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        // A null error becomes a Java null. A non-null ErrorObject passes its existing handle,
        // which the method borrows, so KeepAlive in the finally covers it instead of
        // DeleteLocalRef.
        __args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
        __args [1] = new JniArgumentValue (native_userParams);
        // Static calls go through StaticMethods on the class handle and pass no instance. The
        // boolean result is returned directly, and the finally block runs before control reaches
        // the caller.
        var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
        return __rm;
      } finally {
        JNIEnv.DeleteLocalRef (native_userParams);
        GC.KeepAlive (error);
        GC.KeepAlive (userParams);
      }
    }

    static Delegate cb_logEvent_Ljava_lang_String_Ljava_util_Map_;
    static Delegate GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
    {
      if (cb_logEvent_Ljava_lang_String_Ljava_util_Map_ == null)
        cb_logEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogEvent_Ljava_lang_String_Ljava_util_Map_);
      return cb_logEvent_Ljava_lang_String_Ljava_util_Map_;
    }

    static void n_LogEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_metaData)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
      // Map values arrive as object, so an override gets the runtime's .NET view of each Java
      // value and has to check the types it expects.
      global::System.Collections.Generic.IDictionary<string, object>? __arg1 = global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (native_metaData, JniHandleOwnership.DoNotTransfer);
      __this.LogEvent (__arg0, __arg1);
    }

    /// <summary>
    /// The method sends an event name and an optional metadata map, both as local references that
    /// are deleted after the call.
    /// </summary>
    [Register ("logEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
    public virtual unsafe void LogEvent (string? name, global::System.Collections.Generic.IDictionary<string, object>? metaData)
    {
      const string __id = "logEvent.(Ljava/lang/String;Ljava/util/Map;)V";
      IntPtr native_name = JNIEnv.NewString (name);
      IntPtr native_metaData = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (metaData);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_name);
        __args [1] = new JniArgumentValue (native_metaData);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_name);
        JNIEnv.DeleteLocalRef (native_metaData);
        // Only metaData is kept alive. The name is a .NET string, and the Java call never sees its
        // managed object, only the separate jstring made from it.
        GC.KeepAlive (metaData);
      }
    }

    static Delegate cb_markConversationAsDismissed_Ljava_lang_String_;
    static Delegate GetMarkConversationAsDismissed_Ljava_lang_String_Handler ()
    {
      if (cb_markConversationAsDismissed_Ljava_lang_String_ == null)
        cb_markConversationAsDismissed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkConversationAsDismissed_Ljava_lang_String_);
      return cb_markConversationAsDismissed_Ljava_lang_String_;
    }

    static void n_MarkConversationAsDismissed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer)!;
      __this.MarkConversationAsDismissed (__arg0);
    }

    /// <summary>
    /// The method sends one conversation id and returns nothing. It has the same structure as
    /// MarkConversationAsRead, and the two differ only in the Java method they target.
    /// </summary>
    [Register ("markConversationAsDismissed", "(Ljava/lang/String;)V", "GetMarkConversationAsDismissed_Ljava_lang_String_Handler")]
    public virtual unsafe void MarkConversationAsDismissed (string? conversationId)
    {
      const string __id = "markConversationAsDismissed.(Ljava/lang/String;)V";
      IntPtr native_conversationId = JNIEnv.NewString (conversationId);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_conversationId);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_conversationId);
      }
    }

    static Delegate cb_markConversationAsRead_Ljava_lang_String_;
    static Delegate GetMarkConversationAsRead_Ljava_lang_String_Handler ()
    {
      if (cb_markConversationAsRead_Ljava_lang_String_ == null)
        cb_markConversationAsRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkConversationAsRead_Ljava_lang_String_);
      return cb_markConversationAsRead_Ljava_lang_String_;
    }

    static void n_MarkConversationAsRead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer)!;
      __this.MarkConversationAsRead (__arg0);
    }

    /// <summary>
    /// The method passes the id as a local reference for the duration of the call. A subclass
    /// override receives it back through n_MarkConversationAsRead as a .NET string.
    /// </summary>
    [Register ("markConversationAsRead", "(Ljava/lang/String;)V", "GetMarkConversationAsRead_Ljava_lang_String_Handler")]
    public virtual unsafe void MarkConversationAsRead (string? conversationId)
    {
      const string __id = "markConversationAsRead.(Ljava/lang/String;)V";
      IntPtr native_conversationId = JNIEnv.NewString (conversationId);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_conversationId);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_conversationId);
      }
    }

    static Delegate cb_rateConversation_Ljava_lang_String_I;
    static Delegate GetRateConversation_Ljava_lang_String_IHandler ()
    {
      if (cb_rateConversation_Ljava_lang_String_I == null)
        cb_rateConversation_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RateConversation_Ljava_lang_String_I);
      return cb_rateConversation_Ljava_lang_String_I;
    }

    /// <summary>
    /// ratingIndex is a JNI jint and passes straight through. Only the conversation id string needs
    /// converting.
    /// </summary>
    static void n_RateConversation_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, int ratingIndex)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer)!;
      __this.RateConversation (__arg0, ratingIndex);
    }

    /// <summary>
    /// The descriptor "(Ljava/lang/String;I)V" takes a string and then an int. args[0] must be the
    /// id and args[1] the index, because swapping them would break the call.
    /// </summary>
    [Register ("rateConversation", "(Ljava/lang/String;I)V", "GetRateConversation_Ljava_lang_String_IHandler")]
    public virtual unsafe void RateConversation (string? conversationId, int ratingIndex)
    {
      const string __id = "rateConversation.(Ljava/lang/String;I)V";
      IntPtr native_conversationId = JNIEnv.NewString (conversationId);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_conversationId);
        __args [1] = new JniArgumentValue (ratingIndex);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_conversationId);
      }
    }

    static Delegate cb_reactToConversation_Ljava_lang_String_I;
    static Delegate GetReactToConversation_Ljava_lang_String_IHandler ()
    {
      if (cb_reactToConversation_Ljava_lang_String_I == null)
        cb_reactToConversation_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ReactToConversation_Ljava_lang_String_I);
      return cb_reactToConversation_Ljava_lang_String_I;
    }

    static void n_ReactToConversation_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, int reactionIndex)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer)!;
      __this.ReactToConversation (__arg0, reactionIndex);
    }

    /// <summary>
    /// The method has the same shape as RateConversation but targets reactToConversation. Both use
    /// a string id and an int index, and neither checks the range of the index.
    /// </summary>
    [Register ("reactToConversation", "(Ljava/lang/String;I)V", "GetReactToConversation_Ljava_lang_String_IHandler")]
    public virtual unsafe void ReactToConversation (string? conversationId, int reactionIndex)
    {
      const string __id = "reactToConversation.(Ljava/lang/String;I)V";
      IntPtr native_conversationId = JNIEnv.NewString (conversationId);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_conversationId);
        __args [1] = new JniArgumentValue (reactionIndex);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_conversationId);
      }
    }

    static Delegate cb_reactToLink_Ljava_lang_String_IZ;
    static Delegate GetReactToLink_Ljava_lang_String_IZHandler ()
    {
      if (cb_reactToLink_Ljava_lang_String_IZ == null)
        cb_reactToLink_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_ReactToLink_Ljava_lang_String_IZ);
      return cb_reactToLink_Ljava_lang_String_IZ;
    }

    static void n_ReactToLink_Ljava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkId, int reactionIndex, bool allowAutoResponse)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_linkId, JniHandleOwnership.DoNotTransfer)!;
      __this.ReactToLink (__arg0, reactionIndex, allowAutoResponse);
    }

    [Register ("reactToLink", "(Ljava/lang/String;IZ)V", "GetReactToLink_Ljava_lang_String_IZHandler")]
    public virtual unsafe void ReactToLink (string? linkId, int reactionIndex, bool allowAutoResponse)
    {
      const string __id = "reactToLink.(Ljava/lang/String;IZ)V";
      IntPtr native_linkId = JNIEnv.NewString (linkId);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (native_linkId);
        __args [1] = new JniArgumentValue (reactionIndex);
        // The bool overload of JniArgumentValue fills the jboolean slot that the Z parameter
        // expects.
        __args [2] = new JniArgumentValue (allowAutoResponse);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_linkId);
      }
    }

    static Delegate cb_removeDeviceToken_Ljava_lang_String_Lio_intercom_android_sdk_identity_UserIdentity_;
    static Delegate GetRemoveDeviceToken_Ljava_lang_String_Lio_intercom_android_sdk_identity_UserIdentity_Handler ()
    {
      if (cb_removeDeviceToken_Ljava_lang_String_Lio_intercom_android_sdk_identity_UserIdentity_ == null)
        cb_removeDeviceToken_Ljava_lang_String_Lio_intercom_android_sdk_identity_UserIdentity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveDeviceToken_Ljava_lang_String_Lio_intercom_android_sdk_identity_UserIdentity_);
      return cb_removeDeviceToken_Ljava_lang_String_Lio_intercom_android_sdk_identity_UserIdentity_;
    }

    static void n_RemoveDeviceToken_Ljava_lang_String_Lio_intercom_android_sdk_identity_UserIdentity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token, IntPtr native_previousIdentity)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer)!;
      global::IO.Intercom.Android.Sdk.Identity.UserIdentity? __arg1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (native_previousIdentity, JniHandleOwnership.DoNotTransfer);
      __this.RemoveDeviceToken (__arg0, __arg1);
    }

    /// <summary>
    /// The token is a string owned by this method and is deleted after the call. previousIdentity
    /// is a borrowed peer handle that is only kept alive, and a null identity becomes a Java null.
    /// </summary>
    [Register ("removeDeviceToken", "(Ljava/lang/String;Lio/intercom/android/sdk/identity/UserIdentity;)V", "GetRemoveDeviceToken_Ljava_lang_String_Lio_intercom_android_sdk_identity_UserIdentity_Handler")]
    public virtual unsafe void RemoveDeviceToken (string? token, global::IO.Intercom.Android.Sdk.Identity.UserIdentity? previousIdentity)
    {
      const string __id = "removeDeviceToken.(Ljava/lang/String;Lio/intercom/android/sdk/identity/UserIdentity;)V";
      IntPtr native_token = JNIEnv.NewString (token);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_token);
        __args [1] = new JniArgumentValue ((previousIdentity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previousIdentity).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_token);
        GC.KeepAlive (previousIdentity);
      }
    }

    static Delegate cb_replyToConversation_Ljava_lang_String_Ljava_util_List_ILjava_lang_String_Z;
    static Delegate GetReplyToConversation_Ljava_lang_String_Ljava_util_List_ILjava_lang_String_ZHandler ()
    {
      if (cb_replyToConversation_Ljava_lang_String_Ljava_util_List_ILjava_lang_String_Z == null)
        cb_replyToConversation_Ljava_lang_String_Ljava_util_List_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_ReplyToConversation_Ljava_lang_String_Ljava_util_List_ILjava_lang_String_Z);
      return cb_replyToConversation_Ljava_lang_String_Ljava_util_List_ILjava_lang_String_Z;
    }

    /// <summary>
    /// The __arg names follow parameter positions. tempPartPosition and isUpload are primitives
    /// that pass through unchanged, so no __arg2 or __arg4 exists.
    /// </summary>
    static void n_ReplyToConversation_Ljava_lang_String_Ljava_util_List_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, IntPtr native_blocks, int tempPartPosition, IntPtr native_tempPartId, bool isUpload)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer)!;
      // JavaList wraps the caller's java.util.List as an IList of Block.Builder without taking
      // ownership of the reference.
      global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder>? __arg1 = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder>.FromJniHandle (native_blocks, JniHandleOwnership.DoNotTransfer);
      string __arg3 = JNIEnv.GetString (native_tempPartId, JniHandleOwnership.DoNotTransfer)!;
      __this.ReplyToConversation (__arg0, __arg1, tempPartPosition, __arg3, isUpload);
    }

    /// <summary>
    /// "(Ljava/lang/String;Ljava/util/List;ILjava/lang/String;Z)V" takes five arguments in this
    /// order: id, blocks, position, temp id and upload flag. Any change to the parameters has to
    /// change the descriptor, the __id and the array together.
    /// </summary>
    [Register ("replyToConversation", "(Ljava/lang/String;Ljava/util/List;ILjava/lang/String;Z)V", "GetReplyToConversation_Ljava_lang_String_Ljava_util_List_ILjava_lang_String_ZHandler")]
    public virtual unsafe void ReplyToConversation (string? conversationId, global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder>? blocks, int tempPartPosition, string? tempPartId, bool isUpload)
    {
      const string __id = "replyToConversation.(Ljava/lang/String;Ljava/util/List;ILjava/lang/String;Z)V";
      IntPtr native_conversationId = JNIEnv.NewString (conversationId);
      IntPtr native_blocks = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder>.ToLocalJniHandle (blocks);
      IntPtr native_tempPartId = JNIEnv.NewString (tempPartId);
      try {
        // The five slots follow the descriptor order. The three reference slots hold local
        // references created above, and the int and bool slots take values directly.
        JniArgumentValue* __args = stackalloc JniArgumentValue [5];
        __args [0] = new JniArgumentValue (native_conversationId);
        __args [1] = new JniArgumentValue (native_blocks);
        __args [2] = new JniArgumentValue (tempPartPosition);
        __args [3] = new JniArgumentValue (native_tempPartId);
        __args [4] = new JniArgumentValue (isUpload);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // This method created all three local references, so it deletes each one. blocks is also
        // kept alive, because its list was passed by handle.
        JNIEnv.DeleteLocalRef (native_conversationId);
        JNIEnv.DeleteLocalRef (native_blocks);
        JNIEnv.DeleteLocalRef (native_tempPartId);
        GC.KeepAlive (blocks);
      }
    }

    static Delegate cb_satisfyOperatorCondition_Ljava_lang_String_Ljava_lang_String_;
    static Delegate GetSatisfyOperatorCondition_Ljava_lang_String_Ljava_lang_String_Handler ()
    {
      if (cb_satisfyOperatorCondition_Ljava_lang_String_Ljava_lang_String_ == null)
        cb_satisfyOperatorCondition_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SatisfyOperatorCondition_Ljava_lang_String_Ljava_lang_String_);
      return cb_satisfyOperatorCondition_Ljava_lang_String_Ljava_lang_String_;
    }

    static void n_SatisfyOperatorCondition_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversationId, IntPtr native_transitionId)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_conversationId, JniHandleOwnership.DoNotTransfer)!;
      string __arg1 = JNIEnv.GetString (native_transitionId, JniHandleOwnership.DoNotTransfer)!;
      __this.SatisfyOperatorCondition (__arg0, __arg1);
    }

    /// <summary>
    /// The method sends two strings, a conversation id and a transition id, in that order. Both are
    /// local references that the finally deletes.
    /// </summary>
    [Register ("satisfyOperatorCondition", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSatisfyOperatorCondition_Ljava_lang_String_Ljava_lang_String_Handler")]
    public virtual unsafe void SatisfyOperatorCondition (string? conversationId, string? transitionId)
    {
      const string __id = "satisfyOperatorCondition.(Ljava/lang/String;Ljava/lang/String;)V";
      IntPtr native_conversationId = JNIEnv.NewString (conversationId);
      IntPtr native_transitionId = JNIEnv.NewString (transitionId);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_conversationId);
        __args [1] = new JniArgumentValue (native_transitionId);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_conversationId);
        JNIEnv.DeleteLocalRef (native_transitionId);
      }
    }

    static Delegate cb_sendErrorReport_Lio_intercom_android_sdk_errorreporting_ErrorReport_;
    static Delegate GetSendErrorReport_Lio_intercom_android_sdk_errorreporting_ErrorReport_Handler ()
    {
      if (cb_sendErrorReport_Lio_intercom_android_sdk_errorreporting_ErrorReport_ == null)
        cb_sendErrorReport_Lio_intercom_android_sdk_errorreporting_ErrorReport_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendErrorReport_Lio_intercom_android_sdk_errorreporting_ErrorReport_);
      return cb_sendErrorReport_Lio_intercom_android_sdk_errorreporting_ErrorReport_;
    }

    static void n_SendErrorReport_Lio_intercom_android_sdk_errorreporting_ErrorReport_ (IntPtr jnienv, IntPtr native__this, IntPtr native_report)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::IO.Intercom.Android.Sdk.Errorreporting.ErrorReport? __arg0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Errorreporting.ErrorReport> (native_report, JniHandleOwnership.DoNotTransfer);
      __this.SendErrorReport (__arg0);
    }

    /// <summary>
    /// The report is passed as a borrowed handle, with null becoming a Java null. Since it has no
    /// local reference to delete, KeepAlive is the only cleanup.
    /// </summary>
    [Register ("sendErrorReport", "(Lio/intercom/android/sdk/errorreporting/ErrorReport;)V", "GetSendErrorReport_Lio_intercom_android_sdk_errorreporting_ErrorReport_Handler")]
    public virtual unsafe void SendErrorReport (global::IO.Intercom.Android.Sdk.Errorreporting.ErrorReport? report)
    {
      const string __id = "sendErrorReport.(Lio/intercom/android/sdk/errorreporting/ErrorReport;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((report == null) ? IntPtr.Zero : ((global::Java.Lang.Object) report).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        GC.KeepAlive (report);
      }
    }

    static Delegate cb_sendMetrics_Ljava_util_List_Ljava_util_List_Lio_intercom_retrofit2_Callback_;
    static Delegate GetSendMetrics_Ljava_util_List_Ljava_util_List_Lio_intercom_retrofit2_Callback_Handler ()
    {
      if (cb_sendMetrics_Ljava_util_List_Ljava_util_List_Lio_intercom_retrofit2_Callback_ == null)
        cb_sendMetrics_Ljava_util_List_Ljava_util_List_Lio_intercom_retrofit2_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMetrics_Ljava_util_List_Ljava_util_List_Lio_intercom_retrofit2_Callback_);
      return cb_sendMetrics_Ljava_util_List_Ljava_util_List_Lio_intercom_retrofit2_Callback_;
    }

    /// <summary>
    /// Java enters here for sendMetrics overrides. It wraps two lists of different element types
    /// and the callback, and passes all three to SendMetrics in order.
    /// </summary>
    static void n_SendMetrics_Ljava_util_List_Ljava_util_List_Lio_intercom_retrofit2_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metrics, IntPtr native_opsMetrics, IntPtr native__callback)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Metrics.MetricObject>? __arg0 = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Metrics.MetricObject>.FromJniHandle (native_metrics, JniHandleOwnership.DoNotTransfer);
      global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Metrics.Ops.OpsMetricObject>? __arg1 = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Metrics.Ops.OpsMetricObject>.FromJniHandle (native_opsMetrics, JniHandleOwnership.DoNotTransfer);
      global::IO.Intercom.Retrofit2.ICallback? __arg2 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Retrofit2.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
      __this.SendMetrics (__arg0, __arg1, __arg2);
    }

    /// <summary>
    /// The method sends two metric lists and a retrofit2 callback. Each list becomes a new local
    /// reference that is deleted afterwards, while the callback is borrowed and only kept alive.
    /// </summary>
    [Register ("sendMetrics", "(Ljava/util/List;Ljava/util/List;Lio/intercom/retrofit2/Callback;)V", "GetSendMetrics_Ljava_util_List_Ljava_util_List_Lio_intercom_retrofit2_Callback_Handler")]
    public virtual unsafe void SendMetrics (global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Metrics.MetricObject>? metrics, global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Metrics.Ops.OpsMetricObject>? opsMetrics, global::IO.Intercom.Retrofit2.ICallback? callback)
    {
      const string __id = "sendMetrics.(Ljava/util/List;Ljava/util/List;Lio/intercom/retrofit2/Callback;)V";
      IntPtr native_metrics = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Metrics.MetricObject>.ToLocalJniHandle (metrics);
      IntPtr native_opsMetrics = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Metrics.Ops.OpsMetricObject>.ToLocalJniHandle (opsMetrics);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (native_metrics);
        __args [1] = new JniArgumentValue (native_opsMetrics);
        __args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_metrics);
        JNIEnv.DeleteLocalRef (native_opsMetrics);
        GC.KeepAlive (metrics);
        GC.KeepAlive (opsMetrics);
        GC.KeepAlive (callback);
      }
    }

    static Delegate cb_setDeviceToken_Ljava_lang_String_;
    static Delegate GetSetDeviceToken_Ljava_lang_String_Handler ()
    {
      if (cb_setDeviceToken_Ljava_lang_String_ == null)
        cb_setDeviceToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceToken_Ljava_lang_String_);
      return cb_setDeviceToken_Ljava_lang_String_;
    }

    static void n_SetDeviceToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceToken)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_deviceToken, JniHandleOwnership.DoNotTransfer)!;
      __this.SetDeviceToken (__arg0);
    }

    /// <summary>
    /// The method passes the device token as a local string reference for one call and releases it
    /// right after.
    /// </summary>
    [Register ("setDeviceToken", "(Ljava/lang/String;)V", "GetSetDeviceToken_Ljava_lang_String_Handler")]
    public virtual unsafe void SetDeviceToken (string? deviceToken)
    {
      const string __id = "setDeviceToken.(Ljava/lang/String;)V";
      IntPtr native_deviceToken = JNIEnv.NewString (deviceToken);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_deviceToken);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_deviceToken);
      }
    }

    static Delegate cb_setIdleCallback_Ljava_lang_Runnable_;
    static Delegate GetSetIdleCallback_Ljava_lang_Runnable_Handler ()
    {
      if (cb_setIdleCallback_Ljava_lang_Runnable_ == null)
        cb_setIdleCallback_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIdleCallback_Ljava_lang_Runnable_);
      return cb_setIdleCallback_Ljava_lang_Runnable_;
    }

    static void n_SetIdleCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_idleCallback)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::Java.Lang.IRunnable? __arg0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_idleCallback, JniHandleOwnership.DoNotTransfer);
      __this.SetIdleCallback (__arg0);
    }

    /// <summary>
    /// The method passes a Runnable to the Java method. Java.Lang.IRunnable needs a
    /// Java.Lang.Object implementation for the cast below, and a null callback becomes a Java null.
    /// </summary>
    [Register ("setIdleCallback", "(Ljava/lang/Runnable;)V", "GetSetIdleCallback_Ljava_lang_Runnable_Handler")]
    public virtual unsafe void SetIdleCallback (global::Java.Lang.IRunnable? idleCallback)
    {
      const string __id = "setIdleCallback.(Ljava/lang/Runnable;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // The Runnable handle is borrowed, not created here. The method never deletes it and only
        // keeps the managed peer alive until the call returns.
        __args [0] = new JniArgumentValue ((idleCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) idleCallback).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        GC.KeepAlive (idleCallback);
      }
    }

    static Delegate cb_startNewConversation_Ljava_util_List_ILjava_lang_String_;
    static Delegate GetStartNewConversation_Ljava_util_List_ILjava_lang_String_Handler ()
    {
      if (cb_startNewConversation_Ljava_util_List_ILjava_lang_String_ == null)
        cb_startNewConversation_Ljava_util_List_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_StartNewConversation_Ljava_util_List_ILjava_lang_String_);
      return cb_startNewConversation_Ljava_util_List_ILjava_lang_String_;
    }

    static void n_StartNewConversation_Ljava_util_List_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_blocks, int position, IntPtr native_tempPartId)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder>? __arg0 = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder>.FromJniHandle (native_blocks, JniHandleOwnership.DoNotTransfer);
      string __arg2 = JNIEnv.GetString (native_tempPartId, JniHandleOwnership.DoNotTransfer)!;
      __this.StartNewConversation (__arg0, position, __arg2);
    }

    /// <summary>
    /// The descriptor "(Ljava/util/List;ILjava/lang/String;)V" puts the list first, then the int
    /// position, then the temp id, so the argument array follows that order.
    /// </summary>
    [Register ("startNewConversation", "(Ljava/util/List;ILjava/lang/String;)V", "GetStartNewConversation_Ljava_util_List_ILjava_lang_String_Handler")]
    public virtual unsafe void StartNewConversation (global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder>? blocks, int position, string? tempPartId)
    {
      const string __id = "startNewConversation.(Ljava/util/List;ILjava/lang/String;)V";
      IntPtr native_blocks = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Blocks.Models.Block.Builder>.ToLocalJniHandle (blocks);
      IntPtr native_tempPartId = JNIEnv.NewString (tempPartId);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (native_blocks);
        __args [1] = new JniArgumentValue (position);
        __args [2] = new JniArgumentValue (native_tempPartId);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_blocks);
        JNIEnv.DeleteLocalRef (native_tempPartId);
        GC.KeepAlive (blocks);
      }
    }

    static Delegate cb_submitSheet_Ljava_lang_String_Ljava_util_Map_Lio_intercom_retrofit2_Callback_;
    static Delegate GetSubmitSheet_Ljava_lang_String_Ljava_util_Map_Lio_intercom_retrofit2_Callback_Handler ()
    {
      if (cb_submitSheet_Ljava_lang_String_Ljava_util_Map_Lio_intercom_retrofit2_Callback_ == null)
        cb_submitSheet_Ljava_lang_String_Ljava_util_Map_Lio_intercom_retrofit2_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SubmitSheet_Ljava_lang_String_Ljava_util_Map_Lio_intercom_retrofit2_Callback_);
      return cb_submitSheet_Ljava_lang_String_Ljava_util_Map_Lio_intercom_retrofit2_Callback_;
    }

    static void n_SubmitSheet_Ljava_lang_String_Ljava_util_Map_Lio_intercom_retrofit2_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_sheetValues, IntPtr native__callback)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      string __arg0 = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
      global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? __arg1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_sheetValues, JniHandleOwnership.DoNotTransfer);
      global::IO.Intercom.Retrofit2.ICallback? __arg2 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Retrofit2.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
      __this.SubmitSheet (__arg0, __arg1, __arg2);
    }

    /// <summary>
    /// The method sends a uri, a map of values and a retrofit2 callback. The descriptor takes
    /// java.util.Map here, whereas FetchSheet asks for HashMap.
    /// </summary>
    [Register ("submitSheet", "(Ljava/lang/String;Ljava/util/Map;Lio/intercom/retrofit2/Callback;)V", "GetSubmitSheet_Ljava_lang_String_Ljava_util_Map_Lio_intercom_retrofit2_Callback_Handler")]
    public virtual unsafe void SubmitSheet (string? uri, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? sheetValues, global::IO.Intercom.Retrofit2.ICallback? callback)
    {
      const string __id = "submitSheet.(Ljava/lang/String;Ljava/util/Map;Lio/intercom/retrofit2/Callback;)V";
      IntPtr native_uri = JNIEnv.NewString (uri);
      // The map's local reference is created after the uri's. If ToLocalJniHandle throws, the try
      // has not started yet, so the uri handle is not deleted by this method.
      IntPtr native_sheetValues = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (sheetValues);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        __args [0] = new JniArgumentValue (native_uri);
        __args [1] = new JniArgumentValue (native_sheetValues);
        __args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        JNIEnv.DeleteLocalRef (native_uri);
        JNIEnv.DeleteLocalRef (native_sheetValues);
        GC.KeepAlive (sheetValues);
        GC.KeepAlive (callback);
      }
    }

    static Delegate cb_updateMaxRequests;
    static Delegate GetUpdateMaxRequestsHandler ()
    {
      if (cb_updateMaxRequests == null)
        cb_updateMaxRequests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateMaxRequests);
      return cb_updateMaxRequests;
    }

    static void n_UpdateMaxRequests (IntPtr jnienv, IntPtr native__this)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.UpdateMaxRequests ();
    }

    /// <summary>
    /// The method has no arguments and no result, and only passes control to the Java method.
    /// Overrides reach .NET code through GetUpdateMaxRequestsHandler.
    /// </summary>
    [Register ("updateMaxRequests", "()V", "GetUpdateMaxRequestsHandler")]
    public virtual unsafe void UpdateMaxRequests ()
    {
      const string __id = "updateMaxRequests.()V";
      try {
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
      } finally {
      }
    }

    static Delegate cb_updateUser_Lio_intercom_android_sdk_api_UserUpdateRequest_;
    static Delegate GetUpdateUser_Lio_intercom_android_sdk_api_UserUpdateRequest_Handler ()
    {
      if (cb_updateUser_Lio_intercom_android_sdk_api_UserUpdateRequest_ == null)
        cb_updateUser_Lio_intercom_android_sdk_api_UserUpdateRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateUser_Lio_intercom_android_sdk_api_UserUpdateRequest_);
      return cb_updateUser_Lio_intercom_android_sdk_api_UserUpdateRequest_;
    }

    static void n_UpdateUser_Lio_intercom_android_sdk_api_UserUpdateRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userUpdateRequest)
    {
      global::IO.Intercom.Android.Sdk.Api.Api __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest? __arg0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest> (native_userUpdateRequest, JniHandleOwnership.DoNotTransfer);
      __this.UpdateUser (__arg0);
    }

    /// <summary>
    /// The method passes one UserUpdateRequest peer by handle to the Java method.
    /// </summary>
    [Register ("updateUser", "(Lio/intercom/android/sdk/api/UserUpdateRequest;)V", "GetUpdateUser_Lio_intercom_android_sdk_api_UserUpdateRequest_Handler")]
    public virtual unsafe void UpdateUser (global::IO.Intercom.Android.Sdk.Api.UserUpdateRequest? userUpdateRequest)
    {
      const string __id = "updateUser.(Lio/intercom/android/sdk/api/UserUpdateRequest;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null request becomes a Java null. Otherwise the request's existing handle is borrowed
        // for the call, and the finally keeps the request alive until Java returns.
        __args [0] = new JniArgumentValue ((userUpdateRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userUpdateRequest).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        GC.KeepAlive (userUpdateRequest);
      }
    }

  }

}
