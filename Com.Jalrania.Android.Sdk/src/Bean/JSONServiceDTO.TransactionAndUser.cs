/*
 * Maps transaction and user fields of a Java data object onto managed properties, with each getter
 * and setter calling the matching Java accessor through JNI by its method name and signature.
 * Calls also run the other way: the static connectors lazily build and cache delegates, and their
 * targets find the managed wrapper for the Java object and read or write the same managed
 * property, so Java sees a managed override. Strings are converted into new Java strings and read
 * back as managed strings. Object values cross as references, with null sent as a zero handle.
 * Local references created for arguments are deleted after each call, and references returned from
 * Java are handed to the new wrapper to own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalrania.Android.Sdk.Bean {


	/// <java-name>
	/// com/jalrania/android/sdk/bean/JSONServiceDTO
	/// </java-name>
	public partial class JSONServiceDTO : global::Java.Lang.Object {
		#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the Android runtime binds to Java's setTransactionList when a
		/// managed subclass overrides TransactionList. JNINativeWrapper.CreateDelegate wraps the
		/// callback so managed exceptions go to the runtime's handler instead of crossing the JNI
		/// boundary. The static field caches it so later registrations reuse the same delegate.
		/// </summary>
		static Delegate GetSetTransactionList_Ljava_util_ArrayList_Handler ()
		{
			// The check and the assignment are not synchronized, so two racing threads can each
			// build a delegate. Both delegates target the same static method, and the one written
			// last stays cached.
			if (cb_setTransactionList_Ljava_util_ArrayList_ == null)
				cb_setTransactionList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionList_Ljava_util_ArrayList_);
			return cb_setTransactionList_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Callback that Java invokes. jnienv is the JNI environment pointer, native__this is the
		/// handle of the Java object, and native_transactionList is its ArrayList argument.
		/// </summary>
		static void n_SetTransactionList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionList)
		{
			// DoNotTransfer is used because the handle is a local reference owned by the JNI call
			// frame. The lookup yields the managed wrapper for that Java object, so the property
			// assignment below reaches any managed override.
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as a managed IList of JSONTransaction. The JNI frame keeps
			// ownership of the argument's reference.
			global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> transactionList = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction>.FromJniHandle (native_transactionList, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property, rather than storing a field, lets a
			// subclass's setter handle the value.
			__this.TransactionList = transactionList;
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Getter callback for Java's getTransactionList. It reads the managed property and returns
		/// a list handle through the JNI return value.
		/// </summary>
		static IntPtr n_GetTransactionList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference, which is what a JNI native method
			// returns to its Java caller.
			return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction>.ToLocalJniHandle (__this.TransactionList);
		}
#pragma warning restore 0169

		/// <summary>
		/// The property is virtual so a managed subclass can override it. Each accessor's Register
		/// attribute links it to a Java method name, that method's JNI signature, and the connector
		/// that provides the reverse-call delegate.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction> TransactionList {
			[global::Android.Runtime.Register ("getTransactionList", "()Ljava/util/ArrayList;", "GetGetTransactionListHandler")]
			get {
				// The id joins the method name and JNI signature. The member cache uses it to
				// resolve the Java method ID and keep it for later calls. If it does not match the
				// Java class, the lookup fails when the accessor is first used.
				const string __id = "getTransactionList.()Ljava/util/ArrayList;";
				try {
					// The virtual invoke returns a local reference. TransferLocalRef passes
					// ownership to the list wrapper built from it, so the getter does not delete
					// the reference itself.
					return global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTransactionList", "(Ljava/util/ArrayList;)V", "GetSetTransactionList_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setTransactionList.(Ljava/util/ArrayList;)V";
				// The managed list becomes a Java list reference before the call. That reference
				// is local, so the finally block frees it even when the Java setter throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Jalrania.Android.Sdk.Bean.JSONTransaction>.ToLocalJniHandle (value);
				try {
					// The one-argument array lives on the stack only for the duration of this
					// setter. That is why the property is declared unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freeing the local reference right away keeps long sequences of setter calls
					// from filling the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Neither virtual nor overridable, and its accessors call Java non-virtually, so the bound
		/// class's own Java methods run even for a subclass instance. The Java type is the boxed
		/// Long, so a null value can be passed in both directions.
		/// </summary>
		public unsafe global::Java.Lang.Long TransactionRequestID {
			[global::Android.Runtime.Register ("getTransactionRequestID", "()Ljava/lang/Long;", "GetGetTransactionRequestIDHandler")]
			get {
				const string __id = "getTransactionRequestID.()Ljava/lang/Long;";
				try {
					// Non-virtual invoke. The Java.Lang.Long wrapper takes ownership of the
					// returned local reference, and a zero handle yields null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTransactionRequestID", "(Ljava/lang/Long;)V", "GetSetTransactionRequestID_Ljava_lang_Long_Handler")]
			set {
				const string __id = "setTransactionRequestID.(Ljava/lang/Long;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, which Java receives as null.
					// Otherwise the wrapper's existing handle is borrowed, so no new reference is
					// created and none is deleted afterwards.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Because the handle is borrowed, the wrapper has to stay reachable until the
					// Java call has finished.
					GC.KeepAlive (value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate bound to Java's getTransactionSequenceCounter for
		/// managed subclasses that override the property.
		/// </summary>
		static Delegate GetGetTransactionSequenceCounterHandler ()
		{
			if (cb_getTransactionSequenceCounter == null)
				cb_getTransactionSequenceCounter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionSequenceCounter);
			return cb_getTransactionSequenceCounter;
		}

		static IntPtr n_GetTransactionSequenceCounter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed value as a local reference, and that
			// reference becomes the JNI return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.TransactionSequenceCounter);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Connector for the sequence counter setter. It caches its delegate in the same way as the
		/// getter connector above.
		/// </summary>
		static Delegate GetSetTransactionSequenceCounter_Ljava_lang_String_Handler ()
		{
			if (cb_setTransactionSequenceCounter_Ljava_lang_String_ == null)
				cb_setTransactionSequenceCounter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionSequenceCounter_Ljava_lang_String_);
			return cb_setTransactionSequenceCounter_Ljava_lang_String_;
		}

		static void n_SetTransactionSequenceCounter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionSequenceCounter)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's characters into a managed string. DoNotTransfer leaves the
			// argument's reference with the JNI frame.
			string transactionSequenceCounter = global::Android.Runtime.JNIEnv.GetString (native_transactionSequenceCounter, JniHandleOwnership.DoNotTransfer);
			__this.TransactionSequenceCounter = transactionSequenceCounter;
		}
#pragma warning restore 0169

		/// <summary>
		/// String properties are marshaled by value: each read produces a new managed string, and
		/// each write produces a new Java string.
		/// </summary>
		public virtual unsafe string TransactionSequenceCounter {
			[global::Android.Runtime.Register ("getTransactionSequenceCounter", "()Ljava/lang/String;", "GetGetTransactionSequenceCounterHandler")]
			get {
				const string __id = "getTransactionSequenceCounter.()Ljava/lang/String;";
				try {
					// With TransferLocalRef, GetString reads the returned Java string and then
					// releases its local reference.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTransactionSequenceCounter", "(Ljava/lang/String;)V", "GetSetTransactionSequenceCounter_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTransactionSequenceCounter.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally block only ever
				// deletes a reference that exists.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Unlike the object setters, this setter needs no GC.KeepAlive. The new Java
					// string does not depend on the managed string once it has been created.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached connector for Java's getTransactionStatusInfo. It follows the same lazy pattern
		/// as the other connectors.
		/// </summary>
		static Delegate GetGetTransactionStatusInfoHandler ()
		{
			if (cb_getTransactionStatusInfo == null)
				cb_getTransactionStatusInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionStatusInfo);
			return cb_getTransactionStatusInfo;
		}

		static IntPtr n_GetTransactionStatusInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local Java string holding the managed property's current value.
			return global::Android.Runtime.JNIEnv.NewString (__this.TransactionStatusInfo);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetTransactionStatusInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setTransactionStatusInfo_Ljava_lang_String_ == null)
				cb_setTransactionStatusInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionStatusInfo_Ljava_lang_String_);
			return cb_setTransactionStatusInfo_Ljava_lang_String_;
		}

		static void n_SetTransactionStatusInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionStatusInfo)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java argument to a managed string before assigning it through the
			// overridable property.
			string transactionStatusInfo = global::Android.Runtime.JNIEnv.GetString (native_transactionStatusInfo, JniHandleOwnership.DoNotTransfer);
			__this.TransactionStatusInfo = transactionStatusInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshaled exactly like TransactionSequenceCounter; only the Java accessor names differ.
		/// </summary>
		public virtual unsafe string TransactionStatusInfo {
			[global::Android.Runtime.Register ("getTransactionStatusInfo", "()Ljava/lang/String;", "GetGetTransactionStatusInfoHandler")]
			get {
				const string __id = "getTransactionStatusInfo.()Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTransactionStatusInfo", "(Ljava/lang/String;)V", "GetSetTransactionStatusInfo_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTransactionStatusInfo.(Ljava/lang/String;)V";
				// Local Java string for the argument, released in the finally block below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached connector that Java's getTransactionType resolves to when a managed subclass
		/// overrides TransactionType.
		/// </summary>
		static Delegate GetGetTransactionTypeHandler ()
		{
			if (cb_getTransactionType == null)
				cb_getTransactionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransactionType);
			return cb_getTransactionType;
		}

		static IntPtr n_GetTransactionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java object behind the managed TransactionType
			// value. Java owns that reference, and the managed wrapper keeps its own.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TransactionType);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler ()
		{
			if (cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ == null)
				cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_);
			return cb_setTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_;
		}

		static void n_SetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transactionType)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed TransactionType wrapper for the incoming object without
			// taking over the argument's reference.
			global::Com.Jalrania.Android.Sdk.Bean.TransactionType transactionType = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (native_transactionType, JniHandleOwnership.DoNotTransfer);
			__this.TransactionType = transactionType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Object-valued property. Values cross as Java references rather than being converted, so
		/// a read returns a wrapper over the object stored on the Java side.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.Bean.TransactionType TransactionType {
			[global::Android.Runtime.Register ("getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;", "GetGetTransactionTypeHandler")]
			get {
				const string __id = "getTransactionType.()Lcom/jalrania/android/sdk/bean/TransactionType;";
				try {
					// The TransactionType wrapper owns the returned reference, and a zero handle
					// gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.TransactionType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", "GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler")]
			set {
				const string __id = "setTransactionType.(Lcom/jalrania/android/sdk/bean/TransactionType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle; otherwise the wrapper's handle is passed without
					// making a new reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The TransactionType wrapper must outlive the call because its handle is
					// borrowed.
					GC.KeepAlive (value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached connector for Java's getTransferDetail, used when a managed subclass overrides
		/// TransferDetail.
		/// </summary>
		static Delegate GetGetTransferDetailHandler ()
		{
			if (cb_getTransferDetail == null)
				cb_getTransferDetail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransferDetail);
			return cb_getTransferDetail;
		}

		static IntPtr n_GetTransferDetail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the object behind the managed TransferDetail
			// value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TransferDetail);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetTransferDetail_Lcom_jalrania_android_sdk_CLTransferDetail_Handler ()
		{
			if (cb_setTransferDetail_Lcom_jalrania_android_sdk_CLTransferDetail_ == null)
				cb_setTransferDetail_Lcom_jalrania_android_sdk_CLTransferDetail_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTransferDetail_Lcom_jalrania_android_sdk_CLTransferDetail_);
			return cb_setTransferDetail_Lcom_jalrania_android_sdk_CLTransferDetail_;
		}

		static void n_SetTransferDetail_Lcom_jalrania_android_sdk_CLTransferDetail_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transferDetail)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming CLTransferDetail reference without owning it, then assigns it
			// through the virtual property.
			global::Com.Jalrania.Android.Sdk.CLTransferDetail transferDetail = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLTransferDetail> (native_transferDetail, JniHandleOwnership.DoNotTransfer);
			__this.TransferDetail = transferDetail;
		}
#pragma warning restore 0169

		/// <summary>
		/// Object property with the same reference handling as TransactionType.
		/// </summary>
		public virtual unsafe global::Com.Jalrania.Android.Sdk.CLTransferDetail TransferDetail {
			[global::Android.Runtime.Register ("getTransferDetail", "()Lcom/jalrania/android/sdk/CLTransferDetail;", "GetGetTransferDetailHandler")]
			get {
				const string __id = "getTransferDetail.()Lcom/jalrania/android/sdk/CLTransferDetail;";
				try {
					// The CLTransferDetail wrapper takes ownership of the returned local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.CLTransferDetail> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTransferDetail", "(Lcom/jalrania/android/sdk/CLTransferDetail;)V", "GetSetTransferDetail_Lcom_jalrania_android_sdk_CLTransferDetail_Handler")]
			set {
				const string __id = "setTransferDetail.(Lcom/jalrania/android/sdk/CLTransferDetail;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes Java null for a null value; otherwise the wrapper's handle is
					// borrowed for the duration of the call.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same shape as TransactionRequestID: non-virtual, called non-virtually, and typed as the
		/// boxed Integer, so null passes through unchanged.
		/// </summary>
		public unsafe global::Java.Lang.Integer TrxType {
			[global::Android.Runtime.Register ("getTrxType", "()Ljava/lang/Integer;", "GetGetTrxTypeHandler")]
			get {
				const string __id = "getTrxType.()Ljava/lang/Integer;";
				try {
					// The Java.Lang.Integer wrapper owns the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTrxType", "(Ljava/lang/Integer;)V", "GetSetTrxType_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setTrxType.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a zero handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Integer wrapper reachable until the Java call has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Non-virtual string property. A subclass cannot change what getType and setType return,
		/// because the bound class's Java methods are called directly.
		/// </summary>
		public unsafe string Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				try {
					// Reads the string from the non-virtual call and releases the returned
					// reference.
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setType.(Ljava/lang/String;)V";
				// New local Java string, freed in the finally block after the non-virtual call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached connector for Java's getUnpredictableNumber on managed subclasses.
		/// </summary>
		static Delegate GetGetUnpredictableNumberHandler ()
		{
			if (cb_getUnpredictableNumber == null)
				cb_getUnpredictableNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnpredictableNumber);
			return cb_getUnpredictableNumber;
		}

		static IntPtr n_GetUnpredictableNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local Java string built from the managed property.
			return global::Android.Runtime.JNIEnv.NewString (__this.UnpredictableNumber);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetUnpredictableNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setUnpredictableNumber_Ljava_lang_String_ == null)
				cb_setUnpredictableNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUnpredictableNumber_Ljava_lang_String_);
			return cb_setUnpredictableNumber_Ljava_lang_String_;
		}

		static void n_SetUnpredictableNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_unpredictableNumber)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java argument before assigning it through the overridable property.
			string unpredictableNumber = global::Android.Runtime.JNIEnv.GetString (native_unpredictableNumber, JniHandleOwnership.DoNotTransfer);
			__this.UnpredictableNumber = unpredictableNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual string property marshaled like the other string fields in this class.
		/// </summary>
		public virtual unsafe string UnpredictableNumber {
			[global::Android.Runtime.Register ("getUnpredictableNumber", "()Ljava/lang/String;", "GetGetUnpredictableNumberHandler")]
			get {
				const string __id = "getUnpredictableNumber.()Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUnpredictableNumber", "(Ljava/lang/String;)V", "GetSetUnpredictableNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUnpredictableNumber.(Ljava/lang/String;)V";
				// Creates the Java string argument. Its reference is deleted after the call, even
				// if the call fails.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached connector for Java's getUserAdmin.
		/// </summary>
		static Delegate GetGetUserAdminHandler ()
		{
			if (cb_getUserAdmin == null)
				cb_getUserAdmin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserAdmin);
			return cb_getUserAdmin;
		}

		static IntPtr n_GetUserAdmin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds the Java string returned to the calling Java code.
			return global::Android.Runtime.JNIEnv.NewString (__this.UserAdmin);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetUserAdmin_Ljava_lang_String_Handler ()
		{
			if (cb_setUserAdmin_Ljava_lang_String_ == null)
				cb_setUserAdmin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserAdmin_Ljava_lang_String_);
			return cb_setUserAdmin_Ljava_lang_String_;
		}

		static void n_SetUserAdmin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAdmin)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into managed memory without taking its reference.
			string userAdmin = global::Android.Runtime.JNIEnv.GetString (native_userAdmin, JniHandleOwnership.DoNotTransfer);
			__this.UserAdmin = userAdmin;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual string property that forwards to Java's getUserAdmin and setUserAdmin.
		/// </summary>
		public virtual unsafe string UserAdmin {
			[global::Android.Runtime.Register ("getUserAdmin", "()Ljava/lang/String;", "GetGetUserAdminHandler")]
			get {
				const string __id = "getUserAdmin.()Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUserAdmin", "(Ljava/lang/String;)V", "GetSetUserAdmin_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUserAdmin.(Ljava/lang/String;)V";
				// Local Java string freed in the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached connector for Java's getUserDevice.
		/// </summary>
		static Delegate GetGetUserDeviceHandler ()
		{
			if (cb_getUserDevice == null)
				cb_getUserDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDevice);
			return cb_getUserDevice;
		}

		static IntPtr n_GetUserDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed value as a new local Java string.
			return global::Android.Runtime.JNIEnv.NewString (__this.UserDevice);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetUserDevice_Ljava_lang_String_Handler ()
		{
			if (cb_setUserDevice_Ljava_lang_String_ == null)
				cb_setUserDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserDevice_Ljava_lang_String_);
			return cb_setUserDevice_Ljava_lang_String_;
		}

		static void n_SetUserDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userDevice)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the argument, then assigns it through the overridable property.
			string userDevice = global::Android.Runtime.JNIEnv.GetString (native_userDevice, JniHandleOwnership.DoNotTransfer);
			__this.UserDevice = userDevice;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual string property bound to Java's getUserDevice and setUserDevice.
		/// </summary>
		public virtual unsafe string UserDevice {
			[global::Android.Runtime.Register ("getUserDevice", "()Ljava/lang/String;", "GetGetUserDeviceHandler")]
			get {
				const string __id = "getUserDevice.()Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUserDevice", "(Ljava/lang/String;)V", "GetSetUserDevice_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUserDevice.(Ljava/lang/String;)V";
				// A fresh Java string for each write, released once the call returns.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached connector for Java's getUserID.
		/// </summary>
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserID);
			return cb_getUserID;
		}

		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// New local Java string returned through JNI.
			return global::Android.Runtime.JNIEnv.NewString (__this.UserID);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetUserID_Ljava_lang_String_Handler ()
		{
			if (cb_setUserID_Ljava_lang_String_ == null)
				cb_setUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserID_Ljava_lang_String_);
			return cb_setUserID_Ljava_lang_String_;
		}

		static void n_SetUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userID)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed one while the JNI frame keeps the reference.
			string userID = global::Android.Runtime.JNIEnv.GetString (native_userID, JniHandleOwnership.DoNotTransfer);
			__this.UserID = userID;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual string property bound to Java's getUserID and setUserID.
		/// </summary>
		public virtual unsafe string UserID {
			[global::Android.Runtime.Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				const string __id = "getUserID.()Ljava/lang/String;";
				try {
					return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUserID.(Ljava/lang/String;)V";
				// Local reference created for the argument and deleted in the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached connector for Java's getUserNewPIN, following the same lazy, unsynchronized
		/// pattern as the others.
		/// </summary>
		static Delegate GetGetUserNewPINHandler ()
		{
			if (cb_getUserNewPIN == null)
				cb_getUserNewPIN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserNewPIN);
			return cb_getUserNewPIN;
		}

		/// <summary>
		/// Java-to-managed getter: reads UserNewPIN from the managed wrapper and returns it as a
		/// new local Java string.
		/// </summary>
		static IntPtr n_GetUserNewPIN (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.UserNewPIN);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetUserNewPIN_Ljava_lang_String_Handler ()
		{
			if (cb_setUserNewPIN_Ljava_lang_String_ == null)
				cb_setUserNewPIN_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserNewPIN_Ljava_lang_String_);
			return cb_setUserNewPIN_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter for setUserNewPIN. It converts the argument and assigns it
		/// through the managed property.
		/// </summary>
		static void n_SetUserNewPIN_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userNewPIN)
		{
			global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string userNewPIN = global::Android.Runtime.JNIEnv.GetString (native_userNewPIN, JniHandleOwnership.DoNotTransfer);
			// Going through the property lets a subclass override handle the new value.
			__this.UserNewPIN = userNewPIN;
		}
#pragma warning restore 0169
	}
}
