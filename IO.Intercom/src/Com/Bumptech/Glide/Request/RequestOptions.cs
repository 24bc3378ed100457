using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using IO.Intercom.Com.Bumptech.Glide;
using IO.Intercom.Com.Bumptech.Glide.Load;
using IO.Intercom.Com.Bumptech.Glide.Load.Engine;
using Java.Interop;
using Java.Lang;

namespace IO.Intercom.Com.Bumptech.Glide.Request {
	[global::Android.Runtime.Register ("io/intercom/com/bumptech/glide/request/RequestOptions", DoNotGenerateAcw=true)]
	public partial class RequestOptions : global::Java.Lang.Object, global::Java.Lang.ICloneable {
		static Delegate cb_isAutoCloneEnabled;
		static Delegate cb_apply_Lio_intercom_com_bumptech_glide_request_RequestOptions_;
		static Delegate cb_autoClone;
		static Delegate cb_centerCrop;
		static Delegate cb_centerInside;
		static Delegate cb_circleCrop;
		static Delegate cb_clone;
		static Delegate cb_decode_Ljava_lang_Class_;
		static Delegate cb_disallowHardwareConfig;
		static Delegate cb_diskCacheStrategy_Lio_intercom_com_bumptech_glide_load_engine_DiskCacheStrategy_;
		static Delegate cb_dontAnimate;
		static Delegate cb_dontTransform;
		static Delegate cb_encodeFormat_Landroid_graphics_Bitmap_CompressFormat_;
		static Delegate cb_encodeQuality_I;
		static Delegate cb_error_Landroid_graphics_drawable_Drawable_;
		static Delegate cb_error_I;
		static Delegate cb_fallback_Landroid_graphics_drawable_Drawable_;
		static Delegate cb_fallback_I;
		static Delegate cb_fitCenter;
		static Delegate cb_format_Lio_intercom_com_bumptech_glide_load_DecodeFormat_;
		static Delegate cb_frame_J;
		static Delegate cb_lock;
		static Delegate cb_onlyRetrieveFromCache_Z;
		static Delegate cb_optionalCenterCrop;
		static Delegate cb_optionalCenterInside;
		static Delegate cb_optionalCircleCrop;
		static Delegate cb_optionalFitCenter;
		static Delegate cb_optionalTransform_Lio_intercom_com_bumptech_glide_load_Transformation_;
		static Delegate cb_optionalTransform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_;
		static Delegate cb_override_I;
		static Delegate cb_override_II;
		static Delegate cb_placeholder_Landroid_graphics_drawable_Drawable_;
		static Delegate cb_placeholder_I;
		static Delegate cb_priority_Lio_intercom_com_bumptech_glide_Priority_;
		static Delegate cb_set_Lio_intercom_com_bumptech_glide_load_Option_Ljava_lang_Object_;
		static Delegate cb_signature_Lio_intercom_com_bumptech_glide_load_Key_;
		static Delegate cb_sizeMultiplier_F;
		static Delegate cb_skipMemoryCache_Z;
		static Delegate cb_theme_Landroid_content_res_Resources_Theme_;
		static Delegate cb_timeout_I;
		static Delegate cb_transform_Lio_intercom_com_bumptech_glide_load_Transformation_;
		static Delegate cb_transform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_;
		static Delegate cb_transforms_arrayLio_intercom_com_bumptech_glide_load_Transformation_;
		static Delegate cb_useAnimationPool_Z;
		static Delegate cb_useUnlimitedSourceGeneratorsPool_Z;
		/// <summary>
		/// This is the JNI class handle for RequestOptions, shared by every instance. It comes from
		/// the same peer-members table, so it is never looked up separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This exposes the shared peer-members table to the Java.Lang.Object base class, which
		/// uses it for instance and static method lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares the runtime type against this class handle and ThresholdType.
		/// That comparison decides whether a call may bind non-virtually to this exact Java class
		/// or must dispatch virtually for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type paired with ThresholdClass. A subclass that does not override
		/// it stays bound to RequestOptions for this check.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the wrapper takes ownership of the incoming reference.
		/// </summary>
		protected RequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This creates a new Java RequestOptions through the no-argument Java constructor, so
		/// every field starts at the Java default.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RequestOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the Java side created this object first and is only activating its managed
			// peer, the handle is already set. A second Java instance must not be created in that
			// case.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed rather than the declared type so that a managed subclass is
				// created through its own Java wrapper class and its overrides are reachable from
				// Java.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The new local reference is handed to this object. It is promoted here, so the
				// caller must not delete it.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// This completes construction only after the handle is set. Reordering these steps
				// would run the Java constructor against an object with no handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The Register attribute on IsAutoCloneEnabled refers to this handler by name. It is
		/// resolved by reflection when a managed subclass is registered with Java, so renaming it
		/// breaks that registration without any compile error.
		/// </summary>
		static Delegate GetIsAutoCloneEnabledHandler ()
		{
			// The delegate is built once and cached in a static field. Repeated registrations then
			// reuse one delegate, which also keeps it from being collected while native code still
			// points at it.
			if (cb_isAutoCloneEnabled == null)
				cb_isAutoCloneEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoCloneEnabled);
			return cb_isAutoCloneEnabled;
		}

		/// <summary>
		/// Java calls into this when a managed subclass overrides isAutoCloneEnabled. The JNI frame
		/// owns the this-reference, so DoNotTransfer leaves that reference alone.
		/// </summary>
		static bool n_IsAutoCloneEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoCloneEnabled;
		}

		/// <summary>
		/// This is a protected virtual property because it mirrors a protected Java method. Unlike
		/// the public getters below it dispatches virtually, so a subclass override is honoured
		/// from both sides.
		/// </summary>
		protected virtual unsafe bool IsAutoCloneEnabled {
			[global::Android.Runtime.Register ("isAutoCloneEnabled", "()Z", "GetIsAutoCloneEnabledHandler")]
			get {
				const string __id = "isAutoCloneEnabled.()Z";
				try {
					// A virtual call reaches a managed override when this object is a subclass,
					// which keeps Java and C# answers consistent.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The getters from here to UseUnlimitedSourceGeneratorsPool are not virtual and call
		/// non-virtually. A managed subclass cannot change what they return, and they read the Java
		/// fields as they stand now.
		/// </summary>
		public unsafe global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy DiskCacheStrategy {
			[global::Android.Runtime.Register ("getDiskCacheStrategy", "()Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;", "GetGetDiskCacheStrategyHandler")]
			get {
				const string __id = "getDiskCacheStrategy.()Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The local reference returned by the call is given to the wrapper
					// (TransferLocalRef), which avoids a leak for each read. A null Java result
					// yields null here.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the handler that the Register attribute on InvokeDiskCacheStrategy names. The
		/// "Invoke" prefix exists only because the DiskCacheStrategy property already uses the
		/// plain name in C#.
		/// </summary>
		static Delegate GetInvokeDiskCacheStrategy_Lio_intercom_com_bumptech_glide_load_engine_DiskCacheStrategy_Handler ()
		{
			if (cb_diskCacheStrategy_Lio_intercom_com_bumptech_glide_load_engine_DiskCacheStrategy_ == null)
				cb_diskCacheStrategy_Lio_intercom_com_bumptech_glide_load_engine_DiskCacheStrategy_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeDiskCacheStrategy_Lio_intercom_com_bumptech_glide_load_engine_DiskCacheStrategy_);
			return cb_diskCacheStrategy_Lio_intercom_com_bumptech_glide_load_engine_DiskCacheStrategy_;
		}

		/// <summary>
		/// Neither incoming reference is owned here, so both are wrapped with DoNotTransfer. The
		/// result is returned as a fresh local reference, which the JNI frame releases when Java
		/// regains control.
		/// </summary>
		static IntPtr n_InvokeDiskCacheStrategy_Lio_intercom_com_bumptech_glide_load_engine_DiskCacheStrategy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strategy)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy strategy = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy> (native_strategy, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeDiskCacheStrategy (strategy));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This corresponds to Java diskCacheStrategy(...). It is named InvokeDiskCacheStrategy to
		/// avoid a clash with the DiskCacheStrategy property. Callers should use the returned
		/// object, as with every setter in this class.
		/// </summary>
		[global::Android.Runtime.Register ("diskCacheStrategy", "(Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetInvokeDiskCacheStrategy_Lio_intercom_com_bumptech_glide_load_engine_DiskCacheStrategy_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions InvokeDiskCacheStrategy (global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy strategy)
		{
			const string __id = "diskCacheStrategy.(Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null strategy is passed to Java as a null reference. Any rejection of null
				// happens in Java and surfaces as a Java exception.
				__args [0] = new JniArgumentValue ((strategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strategy).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps the managed strategy reachable until the JNI call returns. Otherwise
				// the collector could finalize it and release the handle that is still in use.
				global::System.GC.KeepAlive (strategy);
			}
		}

		/// <summary>
		/// This reads the resource id that Error(int) stored.
		/// </summary>
		public unsafe int ErrorId {
			[global::Android.Runtime.Register ("getErrorId", "()I", "GetGetErrorIdHandler")]
			get {
				const string __id = "getErrorId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// This reads the drawable that Error(Drawable) stored. It returns null when none was set.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable ErrorPlaceholder {
			[global::Android.Runtime.Register ("getErrorPlaceholder", "()Landroid/graphics/drawable/Drawable;", "GetGetErrorPlaceholderHandler")]
			get {
				const string __id = "getErrorPlaceholder.()Landroid/graphics/drawable/Drawable;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable FallbackDrawable {
			[global::Android.Runtime.Register ("getFallbackDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetFallbackDrawableHandler")]
			get {
				const string __id = "getFallbackDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe int FallbackId {
			[global::Android.Runtime.Register ("getFallbackId", "()I", "GetGetFallbackIdHandler")]
			get {
				const string __id = "getFallbackId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// This is true only after a disk cache strategy was set explicitly, which differs from
		/// reading the strategy itself.
		/// </summary>
		public unsafe bool IsDiskCacheStrategySet {
			[global::Android.Runtime.Register ("isDiskCacheStrategySet", "()Z", "GetIsDiskCacheStrategySetHandler")]
			get {
				const string __id = "isDiskCacheStrategySet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// This reports whether Lock() has been called on this instance.
		/// </summary>
		public unsafe bool IsLocked {
			[global::Android.Runtime.Register ("isLocked", "()Z", "GetIsLockedHandler")]
			get {
				const string __id = "isLocked.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsMemoryCacheable {
			[global::Android.Runtime.Register ("isMemoryCacheable", "()Z", "GetIsMemoryCacheableHandler")]
			get {
				const string __id = "isMemoryCacheable.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsPrioritySet {
			[global::Android.Runtime.Register ("isPrioritySet", "()Z", "GetIsPrioritySetHandler")]
			get {
				const string __id = "isPrioritySet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsSkipMemoryCacheSet {
			[global::Android.Runtime.Register ("isSkipMemoryCacheSet", "()Z", "GetIsSkipMemoryCacheSetHandler")]
			get {
				const string __id = "isSkipMemoryCacheSet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsTransformationAllowed {
			[global::Android.Runtime.Register ("isTransformationAllowed", "()Z", "GetIsTransformationAllowedHandler")]
			get {
				const string __id = "isTransformationAllowed.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsTransformationRequired {
			[global::Android.Runtime.Register ("isTransformationRequired", "()Z", "GetIsTransformationRequiredHandler")]
			get {
				const string __id = "isTransformationRequired.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsTransformationSet {
			[global::Android.Runtime.Register ("isTransformationSet", "()Z", "GetIsTransformationSetHandler")]
			get {
				const string __id = "isTransformationSet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// This is computed on the Java side from the current override width and height.
		/// </summary>
		public unsafe bool IsValidOverride {
			[global::Android.Runtime.Register ("isValidOverride", "()Z", "GetIsValidOverrideHandler")]
			get {
				const string __id = "isValidOverride.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// This reads the flag that InvokeOnlyRetrieveFromCache stores.
		/// </summary>
		public unsafe bool OnlyRetrieveFromCache {
			[global::Android.Runtime.Register ("getOnlyRetrieveFromCache", "()Z", "GetGetOnlyRetrieveFromCacheHandler")]
			get {
				const string __id = "getOnlyRetrieveFromCache.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The returned Options wraps the Java object that this instance holds.
		/// </summary>
		public unsafe global::IO.Intercom.Com.Bumptech.Glide.Load.Options Options {
			[global::Android.Runtime.Register ("getOptions", "()Lio/intercom/com/bumptech/glide/load/Options;", "GetGetOptionsHandler")]
			get {
				const string __id = "getOptions.()Lio/intercom/com/bumptech/glide/load/Options;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Options> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe int OverrideHeight {
			[global::Android.Runtime.Register ("getOverrideHeight", "()I", "GetGetOverrideHeightHandler")]
			get {
				const string __id = "getOverrideHeight.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int OverrideWidth {
			[global::Android.Runtime.Register ("getOverrideWidth", "()I", "GetGetOverrideWidthHandler")]
			get {
				const string __id = "getOverrideWidth.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable PlaceholderDrawable {
			[global::Android.Runtime.Register ("getPlaceholderDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetPlaceholderDrawableHandler")]
			get {
				const string __id = "getPlaceholderDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe int PlaceholderId {
			[global::Android.Runtime.Register ("getPlaceholderId", "()I", "GetGetPlaceholderIdHandler")]
			get {
				const string __id = "getPlaceholderId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::IO.Intercom.Com.Bumptech.Glide.Priority Priority {
			[global::Android.Runtime.Register ("getPriority", "()Lio/intercom/com/bumptech/glide/Priority;", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()Lio/intercom/com/bumptech/glide/Priority;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Java.Lang.Class ResourceClass {
			[global::Android.Runtime.Register ("getResourceClass", "()Ljava/lang/Class;", "GetGetResourceClassHandler")]
			get {
				const string __id = "getResourceClass.()Ljava/lang/Class;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The key is exposed through the IKey interface, so any Java Key implementation can come
		/// back.
		/// </summary>
		public unsafe global::IO.Intercom.Com.Bumptech.Glide.Load.IKey Signature {
			[global::Android.Runtime.Register ("getSignature", "()Lio/intercom/com/bumptech/glide/load/Key;", "GetGetSignatureHandler")]
			get {
				const string __id = "getSignature.()Lio/intercom/com/bumptech/glide/load/Key;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.IKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This reads the multiplier that InvokeSizeMultiplier stores.
		/// </summary>
		public unsafe float SizeMultiplier {
			[global::Android.Runtime.Register ("getSizeMultiplier", "()F", "GetGetSizeMultiplierHandler")]
			get {
				const string __id = "getSizeMultiplier.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::Android.Content.Res.Resources.Theme Theme {
			[global::Android.Runtime.Register ("getTheme", "()Landroid/content/res/Resources$Theme;", "GetGetThemeHandler")]
			get {
				const string __id = "getTheme.()Landroid/content/res/Resources$Theme;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources.Theme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Transformations are keyed by the Java class they apply to. The map comes through
		/// JavaDictionary and is not a managed copy built here.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<Java.Lang.Class, global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation> Transformations {
			[global::Android.Runtime.Register ("getTransformations", "()Ljava/util/Map;", "GetGetTransformationsHandler")]
			get {
				const string __id = "getTransformations.()Ljava/util/Map;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the map wrapper ownership of the returned local
					// reference.
					return global::Android.Runtime.JavaDictionary<Java.Lang.Class, global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe bool UseAnimationPool {
			[global::Android.Runtime.Register ("getUseAnimationPool", "()Z", "GetGetUseAnimationPoolHandler")]
			get {
				const string __id = "getUseAnimationPool.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool UseUnlimitedSourceGeneratorsPool {
			[global::Android.Runtime.Register ("getUseUnlimitedSourceGeneratorsPool", "()Z", "GetGetUseUnlimitedSourceGeneratorsPoolHandler")]
			get {
				const string __id = "getUseUnlimitedSourceGeneratorsPool.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The Register attribute on Apply refers to this handler by name, so the two names must
		/// stay in step.
		/// </summary>
		static Delegate GetApply_Lio_intercom_com_bumptech_glide_request_RequestOptions_Handler ()
		{
			if (cb_apply_Lio_intercom_com_bumptech_glide_request_RequestOptions_ == null)
				cb_apply_Lio_intercom_com_bumptech_glide_request_RequestOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Apply_Lio_intercom_com_bumptech_glide_request_RequestOptions_);
			return cb_apply_Lio_intercom_com_bumptech_glide_request_RequestOptions_;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides apply. Both the receiver and the
		/// argument are borrowed references.
		/// </summary>
		static IntPtr n_Apply_Lio_intercom_com_bumptech_glide_request_RequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions other = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (native_other, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Apply (other));
			return __ret;
		}

		/// <summary>
		/// This merges the settings of the other object into this one on the Java side. Passing
		/// null sends a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("apply", "(Lio/intercom/com/bumptech/glide/request/RequestOptions;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetApply_Lio_intercom_com_bumptech_glide_request_RequestOptions_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Apply (global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions other)
		{
			const string __id = "apply.(Lio/intercom/com/bumptech/glide/request/RequestOptions;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null other becomes IntPtr.Zero, which is Java null.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps the other object's handle valid for the whole duration of the call.
				global::System.GC.KeepAlive (other);
			}
		}

		static Delegate GetAutoCloneHandler ()
		{
			if (cb_autoClone == null)
				cb_autoClone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AutoClone);
			return cb_autoClone;
		}

		static IntPtr n_AutoClone (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AutoClone ());
		}

		/// <summary>
		/// This maps to Java autoClone(). Whether it takes effect is reported by
		/// IsAutoCloneEnabled.
		/// </summary>
		[global::Android.Runtime.Register ("autoClone", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetAutoCloneHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions AutoClone ()
		{
			const string __id = "autoClone.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This static factory builds a new Java RequestOptions with the given transformation. It
		/// does not use any existing instance.
		/// </summary>
		[global::Android.Runtime.Register ("bitmapTransform", "(Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions BitmapTransform (global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation transformation)
		{
			const string __id = "bitmapTransform.(Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The transformation is reached through its Java.Lang.Object handle. A managed
				// ITransformation that is not a Java peer would fail at this cast.
				__args [0] = new JniArgumentValue ((transformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformation).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (transformation);
			}
		}

		static Delegate GetCenterCropHandler ()
		{
			if (cb_centerCrop == null)
				cb_centerCrop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CenterCrop);
			return cb_centerCrop;
		}

		static IntPtr n_CenterCrop (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CenterCrop ());
		}

		/// <summary>
		/// This maps to Java centerCrop(). The result is wrapped from the returned reference, so it
		/// may be this instance or another one, as the Java side decides.
		/// </summary>
		[global::Android.Runtime.Register ("centerCrop", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetCenterCropHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions CenterCrop ()
		{
			const string __id = "centerCrop.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This static variant starts from a fresh RequestOptions, unlike CenterCrop, which changes
		/// or derives from an existing one.
		/// </summary>
		[global::Android.Runtime.Register ("centerCropTransform", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions CenterCropTransform ()
		{
			const string __id = "centerCropTransform.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetCenterInsideHandler ()
		{
			if (cb_centerInside == null)
				cb_centerInside = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CenterInside);
			return cb_centerInside;
		}

		static IntPtr n_CenterInside (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CenterInside ());
		}

		[global::Android.Runtime.Register ("centerInside", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetCenterInsideHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions CenterInside ()
		{
			const string __id = "centerInside.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("centerInsideTransform", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions CenterInsideTransform ()
		{
			const string __id = "centerInsideTransform.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetCircleCropHandler ()
		{
			if (cb_circleCrop == null)
				cb_circleCrop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CircleCrop);
			return cb_circleCrop;
		}

		static IntPtr n_CircleCrop (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CircleCrop ());
		}

		[global::Android.Runtime.Register ("circleCrop", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetCircleCropHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions CircleCrop ()
		{
			const string __id = "circleCrop.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("circleCropTransform", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions CircleCropTransform ()
		{
			const string __id = "circleCropTransform.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}

		/// <summary>
		/// This maps to Java clone() with the covariant RequestOptions return type, and it
		/// satisfies the ICloneable interface on the class.
		/// </summary>
		[global::Android.Runtime.Register ("clone", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetCloneHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Clone ()
		{
			const string __id = "clone.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetDecode_Ljava_lang_Class_Handler ()
		{
			if (cb_decode_Ljava_lang_Class_ == null)
				cb_decode_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Decode_Ljava_lang_Class_);
			return cb_decode_Ljava_lang_Class_;
		}

		static IntPtr n_Decode_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceClass)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class resourceClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_resourceClass, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Decode (resourceClass));
			return __ret;
		}

		/// <summary>
		/// The class passed here is a Java class object. Typeof on a managed type is not accepted.
		/// </summary>
		[global::Android.Runtime.Register ("decode", "(Ljava/lang/Class;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetDecode_Ljava_lang_Class_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Decode (global::Java.Lang.Class resourceClass)
		{
			const string __id = "decode.(Ljava/lang/Class;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((resourceClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resourceClass).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (resourceClass);
			}
		}

		/// <summary>
		/// This is the static counterpart of Decode and creates a fresh instance.
		/// </summary>
		[global::Android.Runtime.Register ("decodeTypeOf", "(Ljava/lang/Class;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions DecodeTypeOf (global::Java.Lang.Class resourceClass)
		{
			const string __id = "decodeTypeOf.(Ljava/lang/Class;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((resourceClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resourceClass).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (resourceClass);
			}
		}

		static Delegate GetDisallowHardwareConfigHandler ()
		{
			if (cb_disallowHardwareConfig == null)
				cb_disallowHardwareConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DisallowHardwareConfig);
			return cb_disallowHardwareConfig;
		}

		static IntPtr n_DisallowHardwareConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisallowHardwareConfig ());
		}

		[global::Android.Runtime.Register ("disallowHardwareConfig", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetDisallowHardwareConfigHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions DisallowHardwareConfig ()
		{
			const string __id = "disallowHardwareConfig.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This is the static counterpart of InvokeDiskCacheStrategy and creates a fresh instance.
		/// </summary>
		[global::Android.Runtime.Register ("diskCacheStrategyOf", "(Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions DiskCacheStrategyOf (global::IO.Intercom.Com.Bumptech.Glide.Load.Engine.DiskCacheStrategy diskCacheStrategy)
		{
			const string __id = "diskCacheStrategyOf.(Lio/intercom/com/bumptech/glide/load/engine/DiskCacheStrategy;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((diskCacheStrategy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diskCacheStrategy).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (diskCacheStrategy);
			}
		}

		static Delegate GetDontAnimateHandler ()
		{
			if (cb_dontAnimate == null)
				cb_dontAnimate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DontAnimate);
			return cb_dontAnimate;
		}

		static IntPtr n_DontAnimate (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DontAnimate ());
		}

		[global::Android.Runtime.Register ("dontAnimate", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetDontAnimateHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions DontAnimate ()
		{
			const string __id = "dontAnimate.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetDontTransformHandler ()
		{
			if (cb_dontTransform == null)
				cb_dontTransform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DontTransform);
			return cb_dontTransform;
		}

		static IntPtr n_DontTransform (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DontTransform ());
		}

		[global::Android.Runtime.Register ("dontTransform", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetDontTransformHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions DontTransform ()
		{
			const string __id = "dontTransform.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetEncodeFormat_Landroid_graphics_Bitmap_CompressFormat_Handler ()
		{
			if (cb_encodeFormat_Landroid_graphics_Bitmap_CompressFormat_ == null)
				cb_encodeFormat_Landroid_graphics_Bitmap_CompressFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EncodeFormat_Landroid_graphics_Bitmap_CompressFormat_);
			return cb_encodeFormat_Landroid_graphics_Bitmap_CompressFormat_;
		}

		static IntPtr n_EncodeFormat_Landroid_graphics_Bitmap_CompressFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.CompressFormat format = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.CompressFormat> (native_format, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.EncodeFormat (format));
			return __ret;
		}

		/// <summary>
		/// The format is a Java enum peer. Null is passed through as Java null.
		/// </summary>
		[global::Android.Runtime.Register ("encodeFormat", "(Landroid/graphics/Bitmap$CompressFormat;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetEncodeFormat_Landroid_graphics_Bitmap_CompressFormat_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions EncodeFormat (global::Android.Graphics.Bitmap.CompressFormat format)
		{
			const string __id = "encodeFormat.(Landroid/graphics/Bitmap$CompressFormat;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (format);
			}
		}

		[global::Android.Runtime.Register ("encodeFormatOf", "(Landroid/graphics/Bitmap$CompressFormat;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions EncodeFormatOf (global::Android.Graphics.Bitmap.CompressFormat format)
		{
			const string __id = "encodeFormatOf.(Landroid/graphics/Bitmap$CompressFormat;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (format);
			}
		}

		static Delegate GetEncodeQuality_IHandler ()
		{
			if (cb_encodeQuality_I == null)
				cb_encodeQuality_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_EncodeQuality_I);
			return cb_encodeQuality_I;
		}

		static IntPtr n_EncodeQuality_I (IntPtr jnienv, IntPtr native__this, int quality)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EncodeQuality (quality));
		}

		/// <summary>
		/// The quality goes to Java unchanged. No range check is done on the C# side.
		/// </summary>
		[global::Android.Runtime.Register ("encodeQuality", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetEncodeQuality_IHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions EncodeQuality (int quality)
		{
			const string __id = "encodeQuality.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (quality);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("encodeQualityOf", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions EncodeQualityOf (int quality)
		{
			const string __id = "encodeQualityOf.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (quality);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetError_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_error_Landroid_graphics_drawable_Drawable_ == null)
				cb_error_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Error_Landroid_graphics_drawable_Drawable_);
			return cb_error_Landroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_Error_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Error (drawable));
			return __ret;
		}

		/// <summary>
		/// Error has two overloads, one taking a Drawable and one taking a resource id. Each has
		/// its own JNI signature and its own handler.
		/// </summary>
		[global::Android.Runtime.Register ("error", "(Landroid/graphics/drawable/Drawable;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetError_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Error (global::Android.Graphics.Drawables.Drawable drawable)
		{
			const string __id = "error.(Landroid/graphics/drawable/Drawable;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (drawable);
			}
		}

		static Delegate GetError_IHandler ()
		{
			if (cb_error_I == null)
				cb_error_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Error_I);
			return cb_error_I;
		}

		static IntPtr n_Error_I (IntPtr jnienv, IntPtr native__this, int resourceId)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Error (resourceId));
		}

		/// <summary>
		/// The resource id is passed through as a raw int. It is not resolved here.
		/// </summary>
		[global::Android.Runtime.Register ("error", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetError_IHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Error (int resourceId)
		{
			const string __id = "error.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resourceId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Two ErrorOf overloads exist, matching the two Error overloads.
		/// </summary>
		[global::Android.Runtime.Register ("errorOf", "(Landroid/graphics/drawable/Drawable;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions ErrorOf (global::Android.Graphics.Drawables.Drawable errorDrawable)
		{
			const string __id = "errorOf.(Landroid/graphics/drawable/Drawable;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorDrawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorDrawable).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (errorDrawable);
			}
		}

		[global::Android.Runtime.Register ("errorOf", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions ErrorOf (int errorId)
		{
			const string __id = "errorOf.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (errorId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetFallback_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_fallback_Landroid_graphics_drawable_Drawable_ == null)
				cb_fallback_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Fallback_Landroid_graphics_drawable_Drawable_);
			return cb_fallback_Landroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_Fallback_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Fallback (drawable));
			return __ret;
		}

		/// <summary>
		/// Fallback has two overloads, one taking a drawable and one taking a resource id,
		/// following the same pattern as Error and Placeholder.
		/// </summary>
		[global::Android.Runtime.Register ("fallback", "(Landroid/graphics/drawable/Drawable;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetFallback_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Fallback (global::Android.Graphics.Drawables.Drawable drawable)
		{
			const string __id = "fallback.(Landroid/graphics/drawable/Drawable;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (drawable);
			}
		}

		static Delegate GetFallback_IHandler ()
		{
			if (cb_fallback_I == null)
				cb_fallback_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Fallback_I);
			return cb_fallback_I;
		}

		static IntPtr n_Fallback_I (IntPtr jnienv, IntPtr native__this, int resourceId)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Fallback (resourceId));
		}

		[global::Android.Runtime.Register ("fallback", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetFallback_IHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Fallback (int resourceId)
		{
			const string __id = "fallback.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resourceId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetFitCenterHandler ()
		{
			if (cb_fitCenter == null)
				cb_fitCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FitCenter);
			return cb_fitCenter;
		}

		static IntPtr n_FitCenter (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FitCenter ());
		}

		[global::Android.Runtime.Register ("fitCenter", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetFitCenterHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions FitCenter ()
		{
			const string __id = "fitCenter.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("fitCenterTransform", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions FitCenterTransform ()
		{
			const string __id = "fitCenterTransform.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetFormat_Lio_intercom_com_bumptech_glide_load_DecodeFormat_Handler ()
		{
			if (cb_format_Lio_intercom_com_bumptech_glide_load_DecodeFormat_ == null)
				cb_format_Lio_intercom_com_bumptech_glide_load_DecodeFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Format_Lio_intercom_com_bumptech_glide_load_DecodeFormat_);
			return cb_format_Lio_intercom_com_bumptech_glide_load_DecodeFormat_;
		}

		static IntPtr n_Format_Lio_intercom_com_bumptech_glide_load_DecodeFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.DecodeFormat format = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.DecodeFormat> (native_format, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Format (format));
			return __ret;
		}

		[global::Android.Runtime.Register ("format", "(Lio/intercom/com/bumptech/glide/load/DecodeFormat;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetFormat_Lio_intercom_com_bumptech_glide_load_DecodeFormat_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Format (global::IO.Intercom.Com.Bumptech.Glide.Load.DecodeFormat format)
		{
			const string __id = "format.(Lio/intercom/com/bumptech/glide/load/DecodeFormat;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (format);
			}
		}

		[global::Android.Runtime.Register ("formatOf", "(Lio/intercom/com/bumptech/glide/load/DecodeFormat;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions FormatOf (global::IO.Intercom.Com.Bumptech.Glide.Load.DecodeFormat format)
		{
			const string __id = "formatOf.(Lio/intercom/com/bumptech/glide/load/DecodeFormat;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (format);
			}
		}

		/// <summary>
		/// The handler's delegate takes a long, which matches the J (64-bit) in the JNI signature.
		/// </summary>
		static Delegate GetFrame_JHandler ()
		{
			if (cb_frame_J == null)
				cb_frame_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_Frame_J);
			return cb_frame_J;
		}

		static IntPtr n_Frame_J (IntPtr jnienv, IntPtr native__this, long frameTimeMicros)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Frame (frameTimeMicros));
		}

		/// <summary>
		/// The time is given in microseconds, as the parameter name says. It is passed as a Java
		/// long, so the full 64-bit range is preserved.
		/// </summary>
		[global::Android.Runtime.Register ("frame", "(J)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetFrame_JHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Frame (long frameTimeMicros)
		{
			const string __id = "frame.(J)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (frameTimeMicros);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("frameOf", "(J)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions FrameOf (long frameTimeMicros)
		{
			const string __id = "frameOf.(J)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (frameTimeMicros);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetLockHandler ()
		{
			if (cb_lock == null)
				cb_lock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Lock);
			return cb_lock;
		}

		static IntPtr n_Lock (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Lock ());
		}

		/// <summary>
		/// This maps to Java lock(). IsLocked reports the state.
		/// </summary>
		[global::Android.Runtime.Register ("lock", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetLockHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Lock ()
		{
			const string __id = "lock.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This static factory has no instance counterpart in this class under the same name.
		/// DontAnimate is the instance method.
		/// </summary>
		[global::Android.Runtime.Register ("noAnimation", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions NoAnimation ()
		{
			const string __id = "noAnimation.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This static factory corresponds to the instance method DontTransform.
		/// </summary>
		[global::Android.Runtime.Register ("noTransformation", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions NoTransformation ()
		{
			const string __id = "noTransformation.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetInvokeOnlyRetrieveFromCache_ZHandler ()
		{
			if (cb_onlyRetrieveFromCache_Z == null)
				cb_onlyRetrieveFromCache_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_InvokeOnlyRetrieveFromCache_Z);
			return cb_onlyRetrieveFromCache_Z;
		}

		/// <summary>
		/// The bool arrives already converted from the JNI jboolean by the runtime wrapper.
		/// </summary>
		static IntPtr n_InvokeOnlyRetrieveFromCache_Z (IntPtr jnienv, IntPtr native__this, bool flag)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeOnlyRetrieveFromCache (flag));
		}

		/// <summary>
		/// The name carries the "Invoke" prefix because the OnlyRetrieveFromCache property takes
		/// the plain name.
		/// </summary>
		[global::Android.Runtime.Register ("onlyRetrieveFromCache", "(Z)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetInvokeOnlyRetrieveFromCache_ZHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions InvokeOnlyRetrieveFromCache (bool flag)
		{
			const string __id = "onlyRetrieveFromCache.(Z)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flag);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The Java method is generic in T. The value is therefore typed as Java.Lang.Object, and
		/// the runtime cannot check that it matches the option's type.
		/// </summary>
		[global::Android.Runtime.Register ("option", "(Lio/intercom/com/bumptech/glide/load/Option;Ljava/lang/Object;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Option (global::IO.Intercom.Com.Bumptech.Glide.Load.Option option, global::Java.Lang.Object value)
		{
			// ToLocalJniHandle creates a new local reference for any Java-convertible value. That
			// reference belongs to this method and must be deleted in the finally block.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				const string __id = "option.(Lio/intercom/com/bumptech/glide/load/Option;Ljava/lang/Object;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Option is a class binding, not an interface, so its handle is read directly
				// without a cast.
				__args [0] = new JniArgumentValue ((option == null) ? IntPtr.Zero : option.Handle);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local reference is freed even when the call throws. Repeated calls would
				// otherwise fill up the local reference table.
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (option);
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate GetOptionalCenterCropHandler ()
		{
			if (cb_optionalCenterCrop == null)
				cb_optionalCenterCrop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OptionalCenterCrop);
			return cb_optionalCenterCrop;
		}

		static IntPtr n_OptionalCenterCrop (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OptionalCenterCrop ());
		}

		/// <summary>
		/// The optional transforms from here to OptionalTransform map one-to-one to the Java
		/// methods of the same name.
		/// </summary>
		[global::Android.Runtime.Register ("optionalCenterCrop", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetOptionalCenterCropHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions OptionalCenterCrop ()
		{
			const string __id = "optionalCenterCrop.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetOptionalCenterInsideHandler ()
		{
			if (cb_optionalCenterInside == null)
				cb_optionalCenterInside = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OptionalCenterInside);
			return cb_optionalCenterInside;
		}

		static IntPtr n_OptionalCenterInside (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OptionalCenterInside ());
		}

		[global::Android.Runtime.Register ("optionalCenterInside", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetOptionalCenterInsideHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions OptionalCenterInside ()
		{
			const string __id = "optionalCenterInside.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetOptionalCircleCropHandler ()
		{
			if (cb_optionalCircleCrop == null)
				cb_optionalCircleCrop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OptionalCircleCrop);
			return cb_optionalCircleCrop;
		}

		static IntPtr n_OptionalCircleCrop (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OptionalCircleCrop ());
		}

		[global::Android.Runtime.Register ("optionalCircleCrop", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetOptionalCircleCropHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions OptionalCircleCrop ()
		{
			const string __id = "optionalCircleCrop.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetOptionalFitCenterHandler ()
		{
			if (cb_optionalFitCenter == null)
				cb_optionalFitCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OptionalFitCenter);
			return cb_optionalFitCenter;
		}

		static IntPtr n_OptionalFitCenter (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OptionalFitCenter ());
		}

		[global::Android.Runtime.Register ("optionalFitCenter", "()Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetOptionalFitCenterHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions OptionalFitCenter ()
		{
			const string __id = "optionalFitCenter.()Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetOptionalTransform_Lio_intercom_com_bumptech_glide_load_Transformation_Handler ()
		{
			if (cb_optionalTransform_Lio_intercom_com_bumptech_glide_load_Transformation_ == null)
				cb_optionalTransform_Lio_intercom_com_bumptech_glide_load_Transformation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OptionalTransform_Lio_intercom_com_bumptech_glide_load_Transformation_);
			return cb_optionalTransform_Lio_intercom_com_bumptech_glide_load_Transformation_;
		}

		static IntPtr n_OptionalTransform_Lio_intercom_com_bumptech_glide_load_Transformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transformation)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation transformation = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation> (native_transformation, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OptionalTransform (transformation));
			return __ret;
		}

		[global::Android.Runtime.Register ("optionalTransform", "(Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetOptionalTransform_Lio_intercom_com_bumptech_glide_load_Transformation_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions OptionalTransform (global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation transformation)
		{
			const string __id = "optionalTransform.(Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (transformation);
			}
		}

		static Delegate GetOptionalTransform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_Handler ()
		{
			if (cb_optionalTransform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_ == null)
				cb_optionalTransform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OptionalTransform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_);
			return cb_optionalTransform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_;
		}

		static IntPtr n_OptionalTransform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceClass, IntPtr native_transformation)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class resourceClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_resourceClass, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation transformation = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation> (native_transformation, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OptionalTransform (resourceClass, transformation));
			return __ret;
		}

		/// <summary>
		/// The Java method is generic in T. The class argument and the transformation are not
		/// checked against each other on the C# side.
		/// </summary>
		[global::Android.Runtime.Register ("optionalTransform", "(Ljava/lang/Class;Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetOptionalTransform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions OptionalTransform (global::Java.Lang.Class resourceClass, global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation transformation)
		{
			const string __id = "optionalTransform.(Ljava/lang/Class;Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null and is then sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((resourceClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resourceClass).Handle);
				__args [1] = new JniArgumentValue ((transformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (resourceClass);
				global::System.GC.KeepAlive (transformation);
			}
		}

		static Delegate GetOverride_IHandler ()
		{
			if (cb_override_I == null)
				cb_override_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Override_I);
			return cb_override_I;
		}

		static IntPtr n_Override_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Override (size));
		}

		/// <summary>
		/// A single size is passed to Java as one int.
		/// </summary>
		[global::Android.Runtime.Register ("override", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetOverride_IHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Override (int size)
		{
			const string __id = "override.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetOverride_IIHandler ()
		{
			if (cb_override_II == null)
				cb_override_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Override_II);
			return cb_override_II;
		}

		static IntPtr n_Override_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Override (width, height));
		}

		/// <summary>
		/// The width and height are passed in that order, matching the Java signature (II).
		/// </summary>
		[global::Android.Runtime.Register ("override", "(II)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetOverride_IIHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Override (int width, int height)
		{
			const string __id = "override.(II)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The two OverrideOf overloads mirror the two Override overloads. Each has its own JNI
		/// signature string.
		/// </summary>
		[global::Android.Runtime.Register ("overrideOf", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions OverrideOf (int size)
		{
			const string __id = "overrideOf.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("overrideOf", "(II)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions OverrideOf (int width, int height)
		{
			const string __id = "overrideOf.(II)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetPlaceholder_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_placeholder_Landroid_graphics_drawable_Drawable_ == null)
				cb_placeholder_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Placeholder_Landroid_graphics_drawable_Drawable_);
			return cb_placeholder_Landroid_graphics_drawable_Drawable_;
		}

		static IntPtr n_Placeholder_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Placeholder (drawable));
			return __ret;
		}

		[global::Android.Runtime.Register ("placeholder", "(Landroid/graphics/drawable/Drawable;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetPlaceholder_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Placeholder (global::Android.Graphics.Drawables.Drawable drawable)
		{
			const string __id = "placeholder.(Landroid/graphics/drawable/Drawable;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (drawable);
			}
		}

		static Delegate GetPlaceholder_IHandler ()
		{
			if (cb_placeholder_I == null)
				cb_placeholder_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Placeholder_I);
			return cb_placeholder_I;
		}

		static IntPtr n_Placeholder_I (IntPtr jnienv, IntPtr native__this, int resourceId)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Placeholder (resourceId));
		}

		[global::Android.Runtime.Register ("placeholder", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetPlaceholder_IHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Placeholder (int resourceId)
		{
			const string __id = "placeholder.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resourceId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("placeholderOf", "(Landroid/graphics/drawable/Drawable;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions PlaceholderOf (global::Android.Graphics.Drawables.Drawable placeholder)
		{
			const string __id = "placeholderOf.(Landroid/graphics/drawable/Drawable;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((placeholder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeholder).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (placeholder);
			}
		}

		[global::Android.Runtime.Register ("placeholderOf", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions PlaceholderOf (int placeholderId)
		{
			const string __id = "placeholderOf.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (placeholderId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetInvokePriority_Lio_intercom_com_bumptech_glide_Priority_Handler ()
		{
			if (cb_priority_Lio_intercom_com_bumptech_glide_Priority_ == null)
				cb_priority_Lio_intercom_com_bumptech_glide_Priority_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokePriority_Lio_intercom_com_bumptech_glide_Priority_);
			return cb_priority_Lio_intercom_com_bumptech_glide_Priority_;
		}

		static IntPtr n_InvokePriority_Lio_intercom_com_bumptech_glide_Priority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Priority priority = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Priority> (native_priority, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokePriority (priority));
			return __ret;
		}

		/// <summary>
		/// The name carries the "Invoke" prefix because the Priority property takes the plain name.
		/// </summary>
		[global::Android.Runtime.Register ("priority", "(Lio/intercom/com/bumptech/glide/Priority;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetInvokePriority_Lio_intercom_com_bumptech_glide_Priority_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions InvokePriority (global::IO.Intercom.Com.Bumptech.Glide.Priority priority)
		{
			const string __id = "priority.(Lio/intercom/com/bumptech/glide/Priority;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((priority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (priority);
			}
		}

		[global::Android.Runtime.Register ("priorityOf", "(Lio/intercom/com/bumptech/glide/Priority;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions PriorityOf (global::IO.Intercom.Com.Bumptech.Glide.Priority priority)
		{
			const string __id = "priorityOf.(Lio/intercom/com/bumptech/glide/Priority;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((priority == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (priority);
			}
		}

		/// <summary>
		/// This handler is built for the two-argument Set. Its delegate takes four pointer
		/// arguments: env, this, option and value.
		/// </summary>
		static Delegate GetSet_Lio_intercom_com_bumptech_glide_load_Option_Ljava_lang_Object_Handler ()
		{
			if (cb_set_Lio_intercom_com_bumptech_glide_load_Option_Ljava_lang_Object_ == null)
				cb_set_Lio_intercom_com_bumptech_glide_load_Option_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Set_Lio_intercom_com_bumptech_glide_load_Option_Ljava_lang_Object_);
			return cb_set_Lio_intercom_com_bumptech_glide_load_Option_Ljava_lang_Object_;
		}

		/// <summary>
		/// The value arrives as a borrowed reference and is wrapped as a plain Java.Lang.Object. No
		/// type check against T is done.
		/// </summary>
		static IntPtr n_Set_Lio_intercom_com_bumptech_glide_load_Option_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_option, IntPtr native_value)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.Option option = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.Option> (native_option, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Set (option, value));
			return __ret;
		}

		/// <summary>
		/// This is the instance form of Option. The local reference for the value is handled in the
		/// same way.
		/// </summary>
		[global::Android.Runtime.Register ("set", "(Lio/intercom/com/bumptech/glide/load/Option;Ljava/lang/Object;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetSet_Lio_intercom_com_bumptech_glide_load_Option_Ljava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Set (global::IO.Intercom.Com.Bumptech.Glide.Load.Option option, global::Java.Lang.Object value)
		{
			// The local reference is created before the try block, so the finally block can always
			// delete it.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				const string __id = "set.(Lio/intercom/com/bumptech/glide/load/Option;Ljava/lang/Object;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((option == null) ? IntPtr.Zero : option.Handle);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// DeleteLocalRef is called even when the value is null. In that case native_value
				// is IntPtr.Zero.
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (option);
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate GetInvokeSignature_Lio_intercom_com_bumptech_glide_load_Key_Handler ()
		{
			if (cb_signature_Lio_intercom_com_bumptech_glide_load_Key_ == null)
				cb_signature_Lio_intercom_com_bumptech_glide_load_Key_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeSignature_Lio_intercom_com_bumptech_glide_load_Key_);
			return cb_signature_Lio_intercom_com_bumptech_glide_load_Key_;
		}

		static IntPtr n_InvokeSignature_Lio_intercom_com_bumptech_glide_load_Key_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signature)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.IKey signature = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.IKey> (native_signature, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeSignature (signature));
			return __ret;
		}

		/// <summary>
		/// The name carries the "Invoke" prefix because the Signature property takes the plain
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("signature", "(Lio/intercom/com/bumptech/glide/load/Key;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetInvokeSignature_Lio_intercom_com_bumptech_glide_load_Key_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions InvokeSignature (global::IO.Intercom.Com.Bumptech.Glide.Load.IKey signature)
		{
			const string __id = "signature.(Lio/intercom/com/bumptech/glide/load/Key;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((signature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signature).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (signature);
			}
		}

		[global::Android.Runtime.Register ("signatureOf", "(Lio/intercom/com/bumptech/glide/load/Key;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions SignatureOf (global::IO.Intercom.Com.Bumptech.Glide.Load.IKey signature)
		{
			const string __id = "signatureOf.(Lio/intercom/com/bumptech/glide/load/Key;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((signature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signature).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (signature);
			}
		}

		static Delegate GetInvokeSizeMultiplier_FHandler ()
		{
			if (cb_sizeMultiplier_F == null)
				cb_sizeMultiplier_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_InvokeSizeMultiplier_F);
			return cb_sizeMultiplier_F;
		}

		static IntPtr n_InvokeSizeMultiplier_F (IntPtr jnienv, IntPtr native__this, float sizeMultiplier)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeSizeMultiplier (sizeMultiplier));
		}

		/// <summary>
		/// The name carries the "Invoke" prefix because the SizeMultiplier property takes the plain
		/// name. The float is passed as a JNI float, with no range check here.
		/// </summary>
		[global::Android.Runtime.Register ("sizeMultiplier", "(F)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetInvokeSizeMultiplier_FHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions InvokeSizeMultiplier (float sizeMultiplier)
		{
			const string __id = "sizeMultiplier.(F)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sizeMultiplier);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("sizeMultiplierOf", "(F)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions SizeMultiplierOf (float sizeMultiplier)
		{
			const string __id = "sizeMultiplierOf.(F)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sizeMultiplier);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetSkipMemoryCache_ZHandler ()
		{
			if (cb_skipMemoryCache_Z == null)
				cb_skipMemoryCache_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SkipMemoryCache_Z);
			return cb_skipMemoryCache_Z;
		}

		static IntPtr n_SkipMemoryCache_Z (IntPtr jnienv, IntPtr native__this, bool skip)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SkipMemoryCache (skip));
		}

		/// <summary>
		/// This maps to skipMemoryCache(boolean). The result can be read back through
		/// IsMemoryCacheable and IsSkipMemoryCacheSet.
		/// </summary>
		[global::Android.Runtime.Register ("skipMemoryCache", "(Z)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetSkipMemoryCache_ZHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions SkipMemoryCache (bool skip)
		{
			const string __id = "skipMemoryCache.(Z)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (skip);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("skipMemoryCacheOf", "(Z)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions SkipMemoryCacheOf (bool skipMemoryCache)
		{
			const string __id = "skipMemoryCacheOf.(Z)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (skipMemoryCache);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetInvokeTheme_Landroid_content_res_Resources_Theme_Handler ()
		{
			if (cb_theme_Landroid_content_res_Resources_Theme_ == null)
				cb_theme_Landroid_content_res_Resources_Theme_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeTheme_Landroid_content_res_Resources_Theme_);
			return cb_theme_Landroid_content_res_Resources_Theme_;
		}

		static IntPtr n_InvokeTheme_Landroid_content_res_Resources_Theme_ (IntPtr jnienv, IntPtr native__this, IntPtr native_theme)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Res.Resources.Theme theme = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources.Theme> (native_theme, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeTheme (theme));
			return __ret;
		}

		/// <summary>
		/// The name carries the "Invoke" prefix because the Theme property takes the plain name.
		/// </summary>
		[global::Android.Runtime.Register ("theme", "(Landroid/content/res/Resources$Theme;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetInvokeTheme_Landroid_content_res_Resources_Theme_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions InvokeTheme (global::Android.Content.Res.Resources.Theme theme)
		{
			const string __id = "theme.(Landroid/content/res/Resources$Theme;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((theme == null) ? IntPtr.Zero : ((global::Java.Lang.Object) theme).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (theme);
			}
		}

		static Delegate GetTimeout_IHandler ()
		{
			if (cb_timeout_I == null)
				cb_timeout_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Timeout_I);
			return cb_timeout_I;
		}

		static IntPtr n_Timeout_I (IntPtr jnienv, IntPtr native__this, int timeoutMs)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Timeout (timeoutMs));
		}

		/// <summary>
		/// The timeout is in milliseconds, as the parameter name says. It is passed to Java without
		/// change.
		/// </summary>
		[global::Android.Runtime.Register ("timeout", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetTimeout_IHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Timeout (int timeoutMs)
		{
			const string __id = "timeout.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeoutMs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("timeoutOf", "(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "")]
		public static unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions TimeoutOf (int timeout)
		{
			const string __id = "timeoutOf.(I)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timeout);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetTransform_Lio_intercom_com_bumptech_glide_load_Transformation_Handler ()
		{
			if (cb_transform_Lio_intercom_com_bumptech_glide_load_Transformation_ == null)
				cb_transform_Lio_intercom_com_bumptech_glide_load_Transformation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transform_Lio_intercom_com_bumptech_glide_load_Transformation_);
			return cb_transform_Lio_intercom_com_bumptech_glide_load_Transformation_;
		}

		static IntPtr n_Transform_Lio_intercom_com_bumptech_glide_load_Transformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transformation)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation transformation = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation> (native_transformation, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Transform (transformation));
			return __ret;
		}

		[global::Android.Runtime.Register ("transform", "(Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetTransform_Lio_intercom_com_bumptech_glide_load_Transformation_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Transform (global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation transformation)
		{
			const string __id = "transform.(Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((transformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (transformation);
			}
		}

		static Delegate GetTransform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_Handler ()
		{
			if (cb_transform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_ == null)
				cb_transform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Transform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_);
			return cb_transform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_;
		}

		static IntPtr n_Transform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resourceClass, IntPtr native_transformation)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class resourceClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_resourceClass, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation transformation = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation> (native_transformation, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Transform (resourceClass, transformation));
			return __ret;
		}

		[global::Android.Runtime.Register ("transform", "(Ljava/lang/Class;Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetTransform_Ljava_lang_Class_Lio_intercom_com_bumptech_glide_load_Transformation_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Transform (global::Java.Lang.Class resourceClass, global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation transformation)
		{
			const string __id = "transform.(Ljava/lang/Class;Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((resourceClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resourceClass).Handle);
				__args [1] = new JniArgumentValue ((transformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformation).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (resourceClass);
				global::System.GC.KeepAlive (transformation);
			}
		}

		static Delegate GetTransforms_arrayLio_intercom_com_bumptech_glide_load_Transformation_Handler ()
		{
			if (cb_transforms_arrayLio_intercom_com_bumptech_glide_load_Transformation_ == null)
				cb_transforms_arrayLio_intercom_com_bumptech_glide_load_Transformation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transforms_arrayLio_intercom_com_bumptech_glide_load_Transformation_);
			return cb_transforms_arrayLio_intercom_com_bumptech_glide_load_Transformation_;
		}

		/// <summary>
		/// Java passes in a Java array. It is copied into a managed array before the override runs.
		/// </summary>
		static IntPtr n_Transforms_arrayLio_intercom_com_bumptech_glide_load_Transformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transformations)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation[] transformations = (global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation[]) JNIEnv.GetArray (native_transformations, JniHandleOwnership.DoNotTransfer, typeof (global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Transforms (transformations));
			// The managed override may have replaced elements, so these are written back into the
			// Java array for the Java caller to see. A null array skips this step.
			if (transformations != null)
				JNIEnv.CopyArray (transformations, native_transformations);
			return __ret;
		}

		/// <summary>
		/// The params keyword lets callers list transformations inline. Java receives them as a
		/// single array.
		/// </summary>
		[global::Android.Runtime.Register ("transforms", "([Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetTransforms_arrayLio_intercom_com_bumptech_glide_load_Transformation_Handler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions Transforms (params global::IO.Intercom.Com.Bumptech.Glide.Load.ITransformation[] transformations)
		{
			const string __id = "transforms.([Lio/intercom/com/bumptech/glide/load/Transformation;)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			// NewArray copies the managed array into a new Java array before the call. This
			// happens outside the try block so the finally block can refer to the result.
			IntPtr native_transformations = JNIEnv.NewArray (transformations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_transformations);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The guard is needed because a null input produces no Java array to copy back or
				// delete.
				if (transformations != null) {
					// Element changes made by Java during the call are copied back into the
					// caller's managed array before the reference is freed.
					JNIEnv.CopyArray (native_transformations, transformations);
					JNIEnv.DeleteLocalRef (native_transformations);
				}
				global::System.GC.KeepAlive (transformations);
			}
		}

		static Delegate GetInvokeUseAnimationPool_ZHandler ()
		{
			if (cb_useAnimationPool_Z == null)
				cb_useAnimationPool_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_InvokeUseAnimationPool_Z);
			return cb_useAnimationPool_Z;
		}

		static IntPtr n_InvokeUseAnimationPool_Z (IntPtr jnienv, IntPtr native__this, bool flag)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeUseAnimationPool (flag));
		}

		/// <summary>
		/// The name carries the "Invoke" prefix because the UseAnimationPool property takes the
		/// plain name.
		/// </summary>
		[global::Android.Runtime.Register ("useAnimationPool", "(Z)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetInvokeUseAnimationPool_ZHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions InvokeUseAnimationPool (bool flag)
		{
			const string __id = "useAnimationPool.(Z)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flag);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetInvokeUseUnlimitedSourceGeneratorsPool_ZHandler ()
		{
			if (cb_useUnlimitedSourceGeneratorsPool_Z == null)
				cb_useUnlimitedSourceGeneratorsPool_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_InvokeUseUnlimitedSourceGeneratorsPool_Z);
			return cb_useUnlimitedSourceGeneratorsPool_Z;
		}

		static IntPtr n_InvokeUseUnlimitedSourceGeneratorsPool_Z (IntPtr jnienv, IntPtr native__this, bool flag)
		{
			global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeUseUnlimitedSourceGeneratorsPool (flag));
		}

		/// <summary>
		/// The name carries the "Invoke" prefix because the UseUnlimitedSourceGeneratorsPool
		/// property takes the plain name.
		/// </summary>
		[global::Android.Runtime.Register ("useUnlimitedSourceGeneratorsPool", "(Z)Lio/intercom/com/bumptech/glide/request/RequestOptions;", "GetInvokeUseUnlimitedSourceGeneratorsPool_ZHandler")]
		public virtual unsafe global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions InvokeUseUnlimitedSourceGeneratorsPool (bool flag)
		{
			const string __id = "useUnlimitedSourceGeneratorsPool.(Z)Lio/intercom/com/bumptech/glide/request/RequestOptions;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flag);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Com.Bumptech.Glide.Request.RequestOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Every JNI lookup in this class goes through this peer-members table. It is keyed by the
		/// Java class name, which must match the Register attribute on the class, or method and
		/// field lookups fail at run time.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/com/bumptech/glide/request/RequestOptions", typeof (RequestOptions));
	}
}
