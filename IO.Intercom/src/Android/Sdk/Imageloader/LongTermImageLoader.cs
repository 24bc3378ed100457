/*
 * Lets managed code drive the Java image loader class bound to the same JNI name. NewInstance
 * calls the Java static factory with a Context and wraps the result, and Close forwards to Java
 * close, which satisfies Java.IO.ICloseable. The nested types cover the Java Fetcher class and the
 * OnImageReadyListener interface. IOnImageReadyListenerInvoker wraps a Java listener so managed
 * code can call its onImageReady through a cached method ID. IOnImageReadyListenerImplementor
 * works the other way: it is a Java object whose onImageReady callback raises a managed
 * EventHandler carrying ImageReadyEventArgs.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Imageloader
{
	[Register("io/intercom/android/sdk/imageloader/LongTermImageLoader", DoNotGenerateAcw = true)]
	public class LongTermImageLoader : Java.Lang.Object, Java.IO.ICloseable
	{
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every static and instance call
		/// below finds its target in this table at call time, using a "name.signature" string.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/intercom/android/sdk/imageloader/LongTermImageLoader", typeof(LongTermImageLoader));

		/// <summary>
		/// Delegate for Java-to-managed close calls. It is built on the first GetCloseHandler
		/// request and reused after that.
		/// </summary>
		private static Delegate cb_close;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object reads ThresholdClass and ThresholdType to learn which Java
		/// class and managed type this binding stands for.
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
		/// Wraps a Java object that already exists, and transfer says whether the wrapper takes
		/// over the reference. There is no public constructor, so instances reach managed code from
		/// Java or from NewInstance.
		/// </summary>
		protected LongTermImageLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Named in Close's Register attribute. It returns the delegate registered as the native
		/// body of close when a managed subclass overrides Close.
		/// </summary>
		private static Delegate GetCloseHandler()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Close);
			return cb_close;
		}

		/// <summary>
		/// Entry point for Java calling close on a managed instance. It finds the managed peer
		/// without taking ownership of the handle, then calls Close virtually so any override runs.
		/// </summary>
		private static void n_Close(IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<LongTermImageLoader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close();
		}

		[Register("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close()
		{
			// close takes no arguments, so null is passed, and the call is dispatched virtually on
			// the Java object.
			_members.InstanceMethods.InvokeVirtualVoidMethod("close.()V", this, null);
		}

		[Register("newInstance", "(Landroid/content/Context;)Lio/intercom/android/sdk/imageloader/LongTermImageLoader;", "")]
		public static unsafe LongTermImageLoader NewInstance(global::Android.Content.Context context)
		{
			try
			{
				// One-slot argument buffer on the stack. A null context is passed on as a null
				// Java reference rather than rejected here.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
				__args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod("newInstance.(Landroid/content/Context;)Lio/intercom/android/sdk/imageloader/LongTermImageLoader;", __args);
				// TransferLocalRef gives the local reference returned by the factory to the new
				// wrapper, which then owns it.
				return Java.Lang.Object.GetObject<LongTermImageLoader>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Keeps the managed context wrapper reachable until the Java call returns, so its
				// handle can't be released while the call still uses it.
				GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// Peer for the nested Java Fetcher class. It has only the handle constructor, so instances
		/// come from Java.
		/// </summary>
		[Register("io/intercom/android/sdk/imageloader/LongTermImageLoader$Fetcher", DoNotGenerateAcw = true)]
		public class Fetcher : Java.Lang.Object
		{
			internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/intercom/android/sdk/imageloader/LongTermImageLoader$Fetcher", typeof(Fetcher));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			protected Fetcher(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Holds the constant declared on the Java listener interface. The internal constructor
		/// stops code outside this assembly from deriving from it.
		/// </summary>
		[Register("io/intercom/android/sdk/imageloader/LongTermImageLoader$OnImageReadyListener", DoNotGenerateAcw = true)]
		public abstract class OnImageReadyListener : Java.Lang.Object
		{
			private static Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("io/intercom/android/sdk/imageloader/LongTermImageLoader$OnImageReadyListener", typeof(OnImageReadyListener));

			internal OnImageReadyListener()
			{
			}

			[Register("NULL")]
			public static IOnImageReadyListener Null
			{
				get
				{
					// Each read fetches the Java static field again and wraps the returned local
					// reference. Nothing is cached.
					var __v = _members.StaticFields.GetObjectValue("NULL.Lio/intercom/android/sdk/imageloader/LongTermImageLoader$OnImageReadyListener;");
					return Java.Lang.Object.GetObject<IOnImageReadyListener>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Obsolete alias of OnImageReadyListener, bound to the same Java name. Its private
		/// constructor means it can't be created or subclassed.
		/// </summary>
		[Register("io/intercom/android/sdk/imageloader/LongTermImageLoader$OnImageReadyListener", DoNotGenerateAcw = true)]
		[Obsolete("Use the 'OnImageReadyListener' type. This type will be removed in a future release.")]
		public abstract class OnImageReadyListenerConsts : OnImageReadyListener
		{
			private OnImageReadyListenerConsts()
			{
			}
		}

		/// <summary>
		/// Managed form of the Java callback interface. The Register attribute names
		/// IOnImageReadyListenerInvoker as the type used to wrap a Java object that implements it.
		/// </summary>
		[Register("io/intercom/android/sdk/imageloader/LongTermImageLoader$OnImageReadyListener", "", "IO.Intercom.Android.Sdk.Imageloader.LongTermImageLoader/IOnImageReadyListenerInvoker")]
		public interface IOnImageReadyListener : IJavaObject, IDisposable
		{
			/// <summary>
			/// The connector string points at the invoker's handler getter, which is used when a
			/// managed class implements this method for Java to call.
			/// </summary>
			[Register("onImageReady", "(Landroid/graphics/Bitmap;)V", "GetOnImageReady_Landroid_graphics_Bitmap_Handler:IO.Intercom.Android.Sdk.Imageloader.LongTermImageLoader/IOnImageReadyListenerInvoker, IntercomSdkBase51AarBinding")]
			void OnImageReady(global::Android.Graphics.Bitmap p0);
		}

		/// <summary>
		/// Wraps a Java object that implements OnImageReadyListener so managed code can call it
		/// through the interface.
		/// </summary>
		[Register("io/intercom/android/sdk/imageloader/LongTermImageLoader$OnImageReadyListener", DoNotGenerateAcw = true)]
		internal class IOnImageReadyListenerInvoker : Java.Lang.Object, IOnImageReadyListener
		{
			internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers("io/intercom/android/sdk/imageloader/LongTermImageLoader$OnImageReadyListener", typeof(IOnImageReadyListenerInvoker));

			private static Delegate cb_onImageReady_Landroid_graphics_Bitmap_;
			/// <summary>
			/// Global reference to the wrapped object's own runtime class. Method IDs are looked up
			/// on it, and Dispose frees it.
			/// </summary>
			private IntPtr class_ref;
			/// <summary>
			/// Method ID for onImageReady. It is fetched on the first call and reused for this
			/// instance.
			/// </summary>
			private IntPtr id_onImageReady_Landroid_graphics_Bitmap_;

			/// <summary>
			/// The interface's class itself, used only to check incoming handles in Validate.
			/// </summary>
			private static IntPtr java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			public static IOnImageReadyListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnImageReadyListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle whose object doesn't implement the Java
			/// interface throws InvalidCastException, naming its actual class, before any wrapper
			/// is built.
			/// </summary>
			private static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "io.intercom.android.sdk.imageloader.LongTermImageLoader.OnImageReadyListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after deleting it makes a second Dispose skip the delete, so the
			/// same global reference is never freed twice.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IOnImageReadyListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. Promoting it to a global one lets later calls use it, and the local one
				// is then deleted.
				IntPtr localRef = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localRef);
				JNIEnv.DeleteLocalRef(localRef);
			}

			private static Delegate GetOnImageReady_Landroid_graphics_Bitmap_Handler()
			{
				if (cb_onImageReady_Landroid_graphics_Bitmap_ == null)
					cb_onImageReady_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnImageReady_Landroid_graphics_Bitmap_);
				return cb_onImageReady_Landroid_graphics_Bitmap_;
			}

			/// <summary>
			/// Java-to-managed path. It resolves both the managed listener and the Bitmap wrapper
			/// without taking ownership of their handles, then calls the managed OnImageReady.
			/// </summary>
			private static void n_OnImageReady_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<IOnImageReadyListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnImageReady(p0);
			}

			public unsafe void OnImageReady(global::Android.Graphics.Bitmap p0)
			{
				// Fetches the method ID on class_ref only on the first call. A null bitmap is sent
				// as a null Java reference.
				if (id_onImageReady_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_onImageReady_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "onImageReady", "(Landroid/graphics/Bitmap;)V");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
				JNIEnv.CallVoidMethod(Handle, id_onImageReady_Landroid_graphics_Bitmap_, __args);
			}
		}

		/// <summary>
		/// Carries the Bitmap given to onImageReady to whoever subscribes to the implementor's
		/// Handler.
		/// </summary>
		public class ImageReadyEventArgs : EventArgs
		{
			private global::Android.Graphics.Bitmap p0;

			public ImageReadyEventArgs(global::Android.Graphics.Bitmap p0)
			{
				this.p0 = p0;
			}

			public global::Android.Graphics.Bitmap P0
			{
				get { return p0; }
			}
		}

		/// <summary>
		/// Java object whose class is registered under the mono/ name. When Java calls its
		/// onImageReady, the call becomes an invocation of Handler with the sender stored at
		/// construction.
		/// </summary>
		[Register("mono/io/intercom/android/sdk/imageloader/LongTermImageLoader_OnImageReadyListenerImplementor")]
		internal sealed class IOnImageReadyListenerImplementor : Java.Lang.Object, IOnImageReadyListener
		{
			private object sender;

			public EventHandler<ImageReadyEventArgs> Handler;

			/// <summary>
			/// Finishes the two-step Java creation started in the base call, now that Handle is
			/// set. It then keeps sender for every later event.
			/// </summary>
			public IOnImageReadyListenerImplementor(object sender)
				: base(JNIEnv.StartCreateInstance("mono/io/intercom/android/sdk/imageloader/LongTermImageLoader_OnImageReadyListenerImplementor", "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
				this.sender = sender;
			}

			public void OnImageReady(global::Android.Graphics.Bitmap p0)
			{
				// Copies Handler into a local before the null test, so the delegate that was
				// tested is the one invoked. With no subscriber, the callback does nothing.
				var handler = Handler;
				if (handler != null)
					handler(sender, new ImageReadyEventArgs(p0));
			}

			/// <summary>
			/// Returns true when no handler is attached to the given implementor.
			/// </summary>
			internal static bool __IsEmpty(IOnImageReadyListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
