/*
 * Exposes a Java signature-pad view, a RelativeLayout subclass, to managed code. Managed calls go
 * through _members, which finds each Java method by a "name.signature" key and invokes it on this
 * object, turning returned local references into managed bitmaps, strings or arrays. The static n_
 * methods run the other way: Java calls into a managed subclass through delegates built once and
 * cached, and each forwards to the matching virtual member. The three events share one listener
 * object held weakly. Adding a handler reuses or creates that listener and registers it through
 * SetOnSignedListener. Removing handlers clears the Java listener once the shared object reports
 * it has none left.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Signaturepad.Views
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/signaturepad/views/SignaturePad", DoNotGenerateAcw=true)]
	public class SignaturePad : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// Holds the single IOnSignedListenerImplementor shared by ClearEvent, Signed and
		/// StartSigning. Because the reference is weak, this field does not keep the implementor
		/// alive on the managed side. EventHelper reuses the target while it is alive and creates a
		/// new one through __CreateIOnSignedListenerImplementor when it is not.
		/// </summary>
		WeakReference weak_implementor_SetOnSignedListener;

		public event global::System.EventHandler ClearEvent {
			// EventHelper takes the live implementor or creates one and passes it to
			// SetOnSignedListener, then adds the handler to OnClearHandler. All three events feed
			// the same implementor, so subscribing here after subscribing to Signed adds to the
			// existing listener instead of installing a second one.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener, global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor> (
						ref weak_implementor_SetOnSignedListener,
						__CreateIOnSignedListenerImplementor,
						SetOnSignedListener,
						(__h) => __h.OnClearHandler += value);
			}
			// After the handler is detached, EventHelper asks __IsEmpty whether the implementor
			// still has handlers. Only when it has none does it call SetOnSignedListener(null),
			// which passes IntPtr.Zero to Java so no further callbacks arrive.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener, global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor>(
						ref weak_implementor_SetOnSignedListener,
						global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor.__IsEmpty,
						(__v) => SetOnSignedListener (null),
						(__h) => __h.OnClearHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor as ClearEvent; only the handler list differs, here
		/// OnSignedHandler.
		/// </summary>
		public event global::System.EventHandler Signed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener, global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor> (
						ref weak_implementor_SetOnSignedListener,
						__CreateIOnSignedListenerImplementor,
						SetOnSignedListener,
						(__h) => __h.OnSignedHandler += value);
			}
			// Removing the last Signed handler does not by itself clear the Java listener; that
			// happens only when __IsEmpty reports the whole implementor empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener, global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor>(
						ref weak_implementor_SetOnSignedListener,
						global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor.__IsEmpty,
						(__v) => SetOnSignedListener (null),
						(__h) => __h.OnSignedHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnStartSigningHandler on the shared implementor, creating and registering it
		/// first if the weak reference has no live target.
		/// </summary>
		public event global::System.EventHandler StartSigning {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener, global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor> (
						ref weak_implementor_SetOnSignedListener,
						__CreateIOnSignedListenerImplementor,
						SetOnSignedListener,
						(__h) => __h.OnStartSigningHandler += value);
			}
			// Mirrors the other removers: the handler is detached first, then the Java listener is
			// cleared only if the implementor is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener, global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor>(
						ref weak_implementor_SetOnSignedListener,
						global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor.__IsEmpty,
						(__v) => SetOnSignedListener (null),
						(__h) => __h.OnStartSigningHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper; the new implementor is built with this view, and the view
		/// then registers it as its Java listener.
		/// </summary>
		global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor __CreateIOnSignedListenerImplementor ()
		{
			return new global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListenerImplementor (this);
		}

		static Delegate cb_isEmpty;
		#pragma warning disable 0169
		/// <summary>
		/// Each GetXHandler in this class works the same way. The first call builds a delegate with
		/// JNINativeWrapper.CreateDelegate and stores it in its cb_ field, and later calls return
		/// the stored delegate. The Register attribute on the matching member names the handler
		/// method.
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		/// <summary>
		/// Called when Java invokes isEmpty on a managed instance. The view is found without taking
		/// ownership because JNI still owns native__this, and the virtual IsEmpty is read so a
		/// subclass override supplies the answer.
		/// </summary>
		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEmpty;
		}
		#pragma warning restore 0169

		static Delegate cb_getSignatureBitmap;
		#pragma warning disable 0169
		static Delegate GetGetSignatureBitmapHandler ()
		{
			if (cb_getSignatureBitmap == null)
				cb_getSignatureBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignatureBitmap);
			return cb_getSignatureBitmap;
		}

		static IntPtr n_GetSignatureBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bitmap is returned to Java as a new local JNI reference, which the Java caller
			// receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.SignatureBitmap);
		}
		#pragma warning restore 0169

		static Delegate cb_setSignatureBitmap_Landroid_graphics_Bitmap_;
		#pragma warning disable 0169
		static Delegate GetSetSignatureBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setSignatureBitmap_Landroid_graphics_Bitmap_ == null)
				cb_setSignatureBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSignatureBitmap_Landroid_graphics_Bitmap_);
			return cb_setSignatureBitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Both handles come from the Java caller, so neither wrapper takes ownership; the
		/// converted Bitmap is then assigned through the virtual SignatureBitmap setter.
		/// </summary>
		static void n_SetSignatureBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signature)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap signature = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_signature, JniHandleOwnership.DoNotTransfer);
			__this.SignatureBitmap = signature;
		}
		#pragma warning restore 0169

		static Delegate cb_getSignatureSvg;
		#pragma warning disable 0169
		static Delegate GetGetSignatureSvgHandler ()
		{
			if (cb_getSignatureSvg == null)
				cb_getSignatureSvg = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignatureSvg);
			return cb_getSignatureSvg;
		}

		static IntPtr n_GetSignatureSvg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed value to serve as the return
			// value.
			return JNIEnv.NewString (__this.SignatureSvg);
		}
		#pragma warning restore 0169

		static Delegate cb_getTransparentSignatureBitmap;
		#pragma warning disable 0169
		static Delegate GetGetTransparentSignatureBitmapHandler ()
		{
			if (cb_getTransparentSignatureBitmap == null)
				cb_getTransparentSignatureBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransparentSignatureBitmap);
			return cb_getTransparentSignatureBitmap;
		}

		static IntPtr n_GetTransparentSignatureBitmap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return path as n_GetSignatureBitmap, but it reads the no-argument
			// TransparentSignatureBitmap property instead.
			return JNIEnv.ToLocalJniHandle (__this.TransparentSignatureBitmap);
		}
		#pragma warning restore 0169

		static Delegate cb_getTrimmedSignatureSvg;
		#pragma warning disable 0169
		static Delegate GetGetTrimmedSignatureSvgHandler ()
		{
			if (cb_getTrimmedSignatureSvg == null)
				cb_getTrimmedSignatureSvg = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrimmedSignatureSvg);
			return cb_getTrimmedSignatureSvg;
		}

		static IntPtr n_GetTrimmedSignatureSvg (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like n_GetSignatureSvg, the managed string is copied into a new Java string for the
			// caller.
			return JNIEnv.NewString (__this.TrimmedSignatureSvg);
		}
		#pragma warning restore 0169

		static Delegate cb_clear;
		#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Clear, so a managed override runs when Java code clears the
			// pad.
			__this.Clear ();
		}
		#pragma warning restore 0169

		static Delegate cb_getObjectPoints;
		#pragma warning disable 0169
		static Delegate GetGetObjectPointsHandler ()
		{
			if (cb_getObjectPoints == null)
				cb_getObjectPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectPoints);
			return cb_getObjectPoints;
		}

		static IntPtr n_GetObjectPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed int[] into a new Java int array; later changes to the
			// managed array do not reach Java.
			return JNIEnv.NewArray (__this.GetObjectPoints ());
		}
		#pragma warning restore 0169

		static Delegate cb_getTransparentSignatureBitmap_Z;
		#pragma warning disable 0169
		static Delegate GetGetTransparentSignatureBitmap_ZHandler ()
		{
			if (cb_getTransparentSignatureBitmap_Z == null)
				cb_getTransparentSignatureBitmap_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetTransparentSignatureBitmap_Z);
			return cb_getTransparentSignatureBitmap_Z;
		}

		static IntPtr n_GetTransparentSignatureBitmap_Z (IntPtr jnienv, IntPtr native__this, bool trimBlankSpace)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// trimBlankSpace arrives as a JNI boolean and is passed straight to the one-argument
			// overload, not to the TransparentSignatureBitmap property.
			return JNIEnv.ToLocalJniHandle (__this.GetTransparentSignatureBitmap (trimBlankSpace));
		}
		#pragma warning restore 0169

		static Delegate cb_setMaxWidth_F;
		#pragma warning disable 0169
		static Delegate GetSetMaxWidth_FHandler ()
		{
			if (cb_setMaxWidth_F == null)
				cb_setMaxWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxWidth_F);
			return cb_setMaxWidth_F;
		}

		static void n_SetMaxWidth_F (IntPtr jnienv, IntPtr native__this, float maxWidth)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Primitive arguments such as this float need no conversion or ownership handling,
			// unlike the object handles in the setters above.
			__this.SetMaxWidth (maxWidth);
		}
		#pragma warning restore 0169

		static Delegate cb_setMinWidth_F;
		#pragma warning disable 0169
		static Delegate GetSetMinWidth_FHandler ()
		{
			if (cb_setMinWidth_F == null)
				cb_setMinWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinWidth_F);
			return cb_setMinWidth_F;
		}

		static void n_SetMinWidth_F (IntPtr jnienv, IntPtr native__this, float minWidth)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same shape as n_SetMaxWidth_F, forwarding to SetMinWidth.
			__this.SetMinWidth (minWidth);
		}
		#pragma warning restore 0169

		static Delegate cb_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_;
		#pragma warning disable 0169
		static Delegate GetSetOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_Handler ()
		{
			if (cb_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_ == null)
				cb_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_);
			return cb_setOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_;
		}

		static void n_SetOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapping a Java listener as IOnSignedListener gives a managed view of it; when it is
			// a plain Java object, calls on it go through an invoker wrapper such as
			// IOnSignedListenerInvoker.
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener listener = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSignedListener (listener);
		}
		#pragma warning restore 0169

		static Delegate cb_setPenColor_I;
		#pragma warning disable 0169
		static Delegate GetSetPenColor_IHandler ()
		{
			if (cb_setPenColor_I == null)
				cb_setPenColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPenColor_I);
			return cb_setPenColor_I;
		}

		static void n_SetPenColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int colour arrives unchanged from Java and goes to the virtual SetPenColor.
			__this.SetPenColor (color);
		}
		#pragma warning restore 0169

		static Delegate cb_setPenColorRes_I;
		#pragma warning disable 0169
		static Delegate GetSetPenColorRes_IHandler ()
		{
			if (cb_setPenColorRes_I == null)
				cb_setPenColorRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPenColorRes_I);
			return cb_setPenColorRes_I;
		}

		static void n_SetPenColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same int shape as n_SetPenColor_I, but forwarded to SetPenColorRes, a distinct Java
			// method.
			__this.SetPenColorRes (colorRes);
		}
		#pragma warning restore 0169

		static Delegate cb_setVelocityFilterWeight_F;
		#pragma warning disable 0169
		static Delegate GetSetVelocityFilterWeight_FHandler ()
		{
			if (cb_setVelocityFilterWeight_F == null)
				cb_setVelocityFilterWeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetVelocityFilterWeight_F);
			return cb_setVelocityFilterWeight_F;
		}

		static void n_SetVelocityFilterWeight_F (IntPtr jnienv, IntPtr native__this, float velocityFilterWeight)
		{
			global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the float to SetVelocityFilterWeight unchanged; any range checking happens
			// only on the Java side.
			__this.SetVelocityFilterWeight (velocityFilterWeight);
		}
		#pragma warning restore 0169

		public virtual unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature; _members uses it
				// to find and cache the method ID, and "()Z" means no arguments returning boolean.
				const string __id = "isEmpty.()Z";
				// null is passed because the method takes no arguments.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public virtual unsafe global::Android.Graphics.Bitmap SignatureBitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='getSignatureBitmap' and count(parameter)=0]"
			[Register ("getSignatureBitmap", "()Landroid/graphics/Bitmap;", "GetGetSignatureBitmapHandler")]
			get {
				const string __id = "getSignatureBitmap.()Landroid/graphics/Bitmap;";
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which releases it, so no separate delete is needed.
				global::Android.Graphics.Bitmap __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='setSignatureBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[Register ("setSignatureBitmap", "(Landroid/graphics/Bitmap;)V", "GetSetSignatureBitmap_Landroid_graphics_Bitmap_Handler")]
			set {
				const string __id = "setSignatureBitmap.(Landroid/graphics/Bitmap;)V";
				// A one-slot argument buffer on the stack; a null Bitmap becomes IntPtr.Zero,
				// which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call has returned, so its handle cannot be
				// collected and freed during the call.
				GC.KeepAlive (value);
			}
		}

		public virtual unsafe string SignatureSvg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='getSignatureSvg' and count(parameter)=0]"
			[Register ("getSignatureSvg", "()Ljava/lang/String;", "GetGetSignatureSvgHandler")]
			get {
				const string __id = "getSignatureSvg.()Ljava/lang/String;";
				// GetString copies the Java string into a managed string and, under
				// TransferLocalRef, releases the local reference afterwards.
				string __rm = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
		}

		public virtual unsafe global::Android.Graphics.Bitmap TransparentSignatureBitmap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='getTransparentSignatureBitmap' and count(parameter)=0]"
			[Register ("getTransparentSignatureBitmap", "()Landroid/graphics/Bitmap;", "GetGetTransparentSignatureBitmapHandler")]
			get {
				const string __id = "getTransparentSignatureBitmap.()Landroid/graphics/Bitmap;";
				global::Android.Graphics.Bitmap __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
		}

		public virtual unsafe string TrimmedSignatureSvg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='getTrimmedSignatureSvg' and count(parameter)=0]"
			[Register ("getTrimmedSignatureSvg", "()Ljava/lang/String;", "GetGetTrimmedSignatureSvgHandler")]
			get {
				const string __id = "getTrimmedSignatureSvg.()Ljava/lang/String;";
				// Same conversion as SignatureSvg, calling getTrimmedSignatureSvg instead.
				string __rm = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/constructor[@name='SignaturePad' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SignaturePad (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object already exists for this peer, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// StartCreateInstance creates the Java object for the runtime type of this, so a
			// managed subclass gets its own Java counterpart rather than a plain SignaturePad.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is stored before FinishCreateInstance runs the Java constructor, so
			// callbacks made during construction can already find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// context and attrs are kept reachable until both creation steps that use their
			// handles have finished.
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// No arguments, so null is passed; the Java method clears the pad and any managed
			// override receives the call through n_Clear.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='getObjectPoints' and count(parameter)=0]"
		[Register ("getObjectPoints", "()[I", "GetGetObjectPointsHandler")]
		public virtual unsafe int[] GetObjectPoints ()
		{
			const string __id = "getObjectPoints.()[I";
			// GetArray copies the Java int array into a new managed int[] and releases the
			// returned local reference; "[I" in the key is the JNI form of int[].
			int[] __rm = (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='getTransparentSignatureBitmap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getTransparentSignatureBitmap", "(Z)Landroid/graphics/Bitmap;", "GetGetTransparentSignatureBitmap_ZHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetTransparentSignatureBitmap (bool trimBlankSpace)
		{
			const string __id = "getTransparentSignatureBitmap.(Z)Landroid/graphics/Bitmap;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The bool goes into the single argument slot and becomes the Java boolean parameter
			// of the "(Z)" overload.
			__args [0] = new global::Java.Interop.JniArgumentValue (trimBlankSpace);
			global::Android.Graphics.Bitmap __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='setMaxWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMaxWidth", "(F)V", "GetSetMaxWidth_FHandler")]
		public virtual unsafe void SetMaxWidth (float maxWidth)
		{
			const string __id = "setMaxWidth.(F)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// No GC.KeepAlive follows because a float carries no object handle that could be freed
			// during the call.
			__args [0] = new global::Java.Interop.JniArgumentValue (maxWidth);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='setMinWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMinWidth", "(F)V", "GetSetMinWidth_FHandler")]
		public virtual unsafe void SetMinWidth (float minWidth)
		{
			const string __id = "setMinWidth.(F)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Same marshalling as SetMaxWidth, calling setMinWidth.
			__args [0] = new global::Java.Interop.JniArgumentValue (minWidth);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='setOnSignedListener' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.signaturepad.views.OnSignedListener']]"
		[Register ("setOnSignedListener", "(Lcom/jalrania/android/sdk/signaturepad/views/OnSignedListener;)V", "GetSetOnSignedListener_Lcom_jalrania_android_sdk_signaturepad_views_OnSignedListener_Handler")]
		public virtual unsafe void SetOnSignedListener (global::Com.Jalrania.Android.Sdk.Signaturepad.Views.IOnSignedListener listener)
		{
			const string __id = "setOnSignedListener.(Lcom/jalrania/android/sdk/signaturepad/views/OnSignedListener;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Passing null sends IntPtr.Zero, which the event removers rely on to detach the Java
			// listener.
			__args [0] = new global::Java.Interop.JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps listener reachable until Java has received its handle.
			GC.KeepAlive (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='setPenColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPenColor", "(I)V", "GetSetPenColor_IHandler")]
		public virtual unsafe void SetPenColor (int color)
		{
			const string __id = "setPenColor.(I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// SetPenColor and SetPenColorRes both take an int, and only the Java method name tells
			// them apart, so calling the wrong one still compiles but reaches the other Java
			// method.
			__args [0] = new global::Java.Interop.JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='setPenColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPenColorRes", "(I)V", "GetSetPenColorRes_IHandler")]
		public virtual unsafe void SetPenColorRes (int colorRes)
		{
			const string __id = "setPenColorRes.(I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (colorRes);
			// colorRes is passed through unchanged; how it is interpreted is left to the Java
			// method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.signaturepad.views']/class[@name='SignaturePad']/method[@name='setVelocityFilterWeight' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setVelocityFilterWeight", "(F)V", "GetSetVelocityFilterWeight_FHandler")]
		public virtual unsafe void SetVelocityFilterWeight (float velocityFilterWeight)
		{
			const string __id = "setVelocityFilterWeight.(F)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (velocityFilterWeight);
			// The weight is passed through unchanged; this managed method neither checks nor
			// clamps it.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handle of the Java class described by _members, available to other code in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad._members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad._members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type this
		/// binding stands for, rather than those of RelativeLayout.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad._members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad._members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this peer
		/// takes ownership of javaReference.
		/// </summary>
		protected SignaturePad (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Static peer-member table keyed by the Java class name and this managed type. Every __id
		/// lookup in the class goes through it, and it caches the method IDs it finds.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/jalrania/android/sdk/signaturepad/views/SignaturePad", typeof (global::Com.Jalrania.Android.Sdk.Signaturepad.Views.SignaturePad));
	}
}
