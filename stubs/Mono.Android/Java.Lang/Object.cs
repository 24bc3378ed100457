// Stand-in for the Android host's java.lang.Object peer (Mono.Android): plain, with no Java VM behind it.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object () { }

		public Object (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference { get { return new JniObjectReference (Handle); } }

		public virtual JniPeerMembers JniPeerMembers { get { return _members; } }

		protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }

		// Older generated peers override this with their class_ref.
		public virtual IntPtr ClassHandle { get { return IntPtr.Zero; } }

		protected virtual Type ThresholdType { get { return typeof (Object); } }

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }

		// No Java VM hands out handles: the only handles are those of the class instances that static accessors return
		// (a binding's Client(), getInstance(), ...: see JniPeerMembers.JniStaticMethods.InvokeObjectMethod).
		static readonly System.Collections.Generic.Dictionary<IntPtr, Object> instances = new System.Collections.Generic.Dictionary<IntPtr, Object> ();

		/// <summary>The handle of the one instance of a peer class, made the first time it is asked for.</summary>
		internal static IntPtr InstanceHandle (Type type)
		{
			lock (instances) {
				foreach (var pair in instances)
					if (pair.Value.GetType () == type)
						return pair.Key;
				var handle = new IntPtr (instances.Count + 1);
				instances [handle] = (Object) Activator.CreateInstance (type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
				return handle;
			}
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject { return GetObject (handle, transfer) as T; }

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject { return GetObject (handle, transfer) as T; }

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			Object instance;
			lock (instances)
				return instances.TryGetValue (handle, out instance) ? instance : null;
		}

		public Java.Lang.Class Class { get { return new Java.Lang.Class (GetType ()); } }

		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }

		protected virtual void Dispose (bool disposing) { }

		// As Mono.Android does: a .NET string passes where a Java object is taken, as a java.lang.String.
		public static implicit operator Object (string value) { return value == null ? null : new Java.Lang.String (value); }

		// As Mono.Android does: a byte array passes where a Java object is taken, and casts back.
		public static implicit operator Object (byte[] value) { return value == null ? null : new ByteArrayObject { Bytes = value }; }
		public static explicit operator byte[] (Object value) { return value == null ? null : ((ByteArrayObject) value).Bytes; }

		// The Java object that a byte array stands for.
		sealed class ByteArrayObject : Object {
			internal byte[] Bytes;
		}
	}
}
