/*
 * Lets managed code use a Java disk-cache strategy type and lets managed subclasses implement it.
 * When Java calls one of the four abstract queries, the call enters a static n_ method. That
 * method is reached through a delegate, built on first use by the handler getter named in the
 * abstract method's Register attribute. The n_ method finds the managed object for the Java handle
 * and forwards the call to its override. The five static properties read Java static fields
 * through the shared _members table and return them as managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace IO.Intercom.Com.Bumptech.Glide.Load.Engine {
	/// <summary>
	/// <para>Represents strategy for dealing with cached data.</para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy", DoNotGenerateAcw=true)]
	public abstract class DiskCacheStrategy : global::Java.Lang.Object {


		/// <summary>
		/// Holds the delegate for decodeCachedData; it stays null until the handler getter first
		/// runs, and later calls reuse it.
		/// </summary>
		static Delegate? cb_decodeCachedData;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DecodeCachedData names this getter, so the runtime can find it
		/// when binding the Java method to managed code; it wraps n_DecodeCachedData only once.
		/// </summary>
		static Delegate GetDecodeCachedDataHandler ()
		{
			if (cb_decodeCachedData == null)
				cb_decodeCachedData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DecodeCachedData);
			return cb_decodeCachedData;
		}

		/// <summary>
		/// Java calls this when decodeCachedData runs on a managed subclass; it returns the managed
		/// override's bool result unchanged.
		/// </summary>
		static bool n_DecodeCachedData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the Java caller, so looking up the managed
			// object must not take over or release it.
			var del = GetObject<IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.DecodeCachedData ();
			return __ret;
		}
#pragma warning restore 0169


		/// <summary>
		/// Holds the delegate for decodeCachedResource and follows the same lazy pattern as the
		/// decodeCachedData delegate.
		/// </summary>
		static Delegate? cb_decodeCachedResource;
#pragma warning disable 0169
		static Delegate GetDecodeCachedResourceHandler ()
		{
			if (cb_decodeCachedResource == null)
				cb_decodeCachedResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DecodeCachedResource);
			return cb_decodeCachedResource;
		}

		/// <summary>
		/// Forwards decodeCachedResource from Java to the managed override of the same object.
		/// </summary>
		static bool n_DecodeCachedResource (IntPtr jnienv, IntPtr native__this)
		{
			var del = GetObject<IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.DecodeCachedResource ();
			return __ret;
		}
#pragma warning restore 0169


		/// <summary>
		/// "()Z" is the JNI signature for no arguments and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("decodeCachedData", "()Z", "GetDecodeCachedDataHandler")]
		public abstract bool DecodeCachedData() ;


		[global::Android.Runtime.Register ("decodeCachedResource", "()Z", "GetDecodeCachedResourceHandler")]
		public abstract bool DecodeCachedResource() ;


		/// <summary>
		/// Holds the delegate for isDataCacheable; the Func has three IntPtr inputs: the JNI
		/// environment, this object and the DataSource argument.
		/// </summary>
		static Delegate? cb_isDataCacheable_Lio_intercom_com_bumptech_glide_load_DataSource_;
#pragma warning disable 0169
		static Delegate GetIsDataCacheable_Lio_intercom_com_bumptech_glide_load_DataSource_Handler ()
		{
			if (cb_isDataCacheable_Lio_intercom_com_bumptech_glide_load_DataSource_ == null)
				cb_isDataCacheable_Lio_intercom_com_bumptech_glide_load_DataSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsDataCacheable_Lio_intercom_com_bumptech_glide_load_DataSource_);
			return cb_isDataCacheable_Lio_intercom_com_bumptech_glide_load_DataSource_;
		}

		/// <summary>
		/// Both handles are borrowed from the caller, so neither lookup takes ownership.
		/// </summary>
		static bool n_IsDataCacheable_Lio_intercom_com_bumptech_glide_load_DataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var del = GetObject<IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the DataSource handle into its managed wrapper before the override receives
			// it.
			var p0 = GetObject<IO.Intercom.Com.Bumptech.Glide.Load.DataSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.IsDataCacheable (p0);
			return __ret;
		}
#pragma warning restore 0169


		/// <summary>
		/// The signature says one DataSource argument and a boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("isDataCacheable", "(Lio/intercom/com/bumptech/glide/load/DataSource;)Z", "GetIsDataCacheable_Lio_intercom_com_bumptech_glide_load_DataSource_Handler")]
		public abstract bool IsDataCacheable(IO.Intercom.Com.Bumptech.Glide.Load.DataSource p0) ;


		/// <summary>
		/// Holds the delegate for isResourceCacheable, whose Java boolean arrives as a plain bool
		/// while its two object arguments arrive as handles.
		/// </summary>
		static Delegate? cb_isResourceCacheable_ZLio_intercom_com_bumptech_glide_load_DataSource_Lio_intercom_com_bumptech_glide_load_EncodeStrategy_;
#pragma warning disable 0169
		static Delegate GetIsResourceCacheable_ZLio_intercom_com_bumptech_glide_load_DataSource_Lio_intercom_com_bumptech_glide_load_EncodeStrategy_Handler ()
		{
			if (cb_isResourceCacheable_ZLio_intercom_com_bumptech_glide_load_DataSource_Lio_intercom_com_bumptech_glide_load_EncodeStrategy_ == null)
				cb_isResourceCacheable_ZLio_intercom_com_bumptech_glide_load_DataSource_Lio_intercom_com_bumptech_glide_load_EncodeStrategy_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr, bool>) n_IsResourceCacheable_ZLio_intercom_com_bumptech_glide_load_DataSource_Lio_intercom_com_bumptech_glide_load_EncodeStrategy_);
			return cb_isResourceCacheable_ZLio_intercom_com_bumptech_glide_load_DataSource_Lio_intercom_com_bumptech_glide_load_EncodeStrategy_;
		}

		/// <summary>
		/// p0 passes straight through; only the object handles need wrapping.
		/// </summary>
		static bool n_IsResourceCacheable_ZLio_intercom_com_bumptech_glide_load_DataSource_Lio_intercom_com_bumptech_glide_load_EncodeStrategy_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			var del = GetObject<IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = GetObject<IO.Intercom.Com.Bumptech.Glide.Load.DataSource> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = GetObject<IO.Intercom.Com.Bumptech.Glide.Load.EncodeStrategy> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var __ret = del.IsResourceCacheable (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169


		/// <summary>
		/// The leading Z in the signature matches the bool p0 that comes before the DataSource and
		/// EncodeStrategy arguments.
		/// </summary>
		[global::Android.Runtime.Register ("isResourceCacheable", "(ZLio/intercom/com/bumptech/glide/load/DataSource;Lio/intercom/com/bumptech/glide/load/EncodeStrategy;)Z", "GetIsResourceCacheable_ZLio_intercom_com_bumptech_glide_load_DataSource_Lio_intercom_com_bumptech_glide_load_EncodeStrategy_Handler")]
		public abstract bool IsResourceCacheable(bool p0, IO.Intercom.Com.Bumptech.Glide.Load.DataSource p1, IO.Intercom.Com.Bumptech.Glide.Load.EncodeStrategy p2) ;


		/// <java-name>
		/// ALL
		/// </java-name>
		[global::Android.Runtime.Register ("ALL")]
		public static global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy All {
			get {
				// The id joins the field name and its JNI type descriptor, which _members uses to
				// find the static field.
				const string __id = "ALL.Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference from the field read to the returned
				// wrapper; each get does a new read.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <java-name>
		/// AUTOMATIC
		/// </java-name>
		[global::Android.Runtime.Register ("AUTOMATIC")]
		public static global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy Automatic {
			get {
				// Reads the AUTOMATIC static field the same way as All.
				const string __id = "AUTOMATIC.Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <java-name>
		/// DATA
		/// </java-name>
		[global::Android.Runtime.Register ("DATA")]
		public static global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy Data {
			get {
				// Reads the DATA static field the same way as All.
				const string __id = "DATA.Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <java-name>
		/// NONE
		/// </java-name>
		[global::Android.Runtime.Register ("NONE")]
		public static global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy None {
			get {
				// Reads the NONE static field the same way as All.
				const string __id = "NONE.Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <java-name>
		/// RESOURCE
		/// </java-name>
		[global::Android.Runtime.Register ("RESOURCE")]
		public static global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy Resource {
			get {
				// Reads the RESOURCE static field the same way as All.
				const string __id = "RESOURCE.Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Gives the handle of the Java class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so inherited calls resolve against this
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Tells the base class which Java class this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the base class which managed type this binding stands for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the reference.
		/// </summary>
		protected DiskCacheStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// All members above share this table, which links the Java class name to this managed
		/// type.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("io/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy", typeof (DiskCacheStrategy));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DiskCacheStrategy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already exists for this instance, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// Passing this.GetType() lets a managed subclass get its matching Java class.
				// SetHandle must take the new reference before FinishCreateInstance runs the Java
				// constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
