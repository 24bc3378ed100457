/*
 * Wraps a Java printer font object so .NET code can use it. Each property getter or setter looks
 * up the matching Java accessor once, caches the method ID in a static field, and calls it through
 * JNI on the instance's Handle. Calls also run from Java to .NET: when Java invokes an accessor on
 * the Java object of a managed subclass, it reaches a static n_ method through a delegate built by
 * the matching Get...Handler method, and that method forwards to the virtual .NET property. The
 * codes for character sets (0 to 5), justification (0 to 2), font sizes X1 to X8 (0 to 7) and font
 * types (0 and 1) are plain int constants, so the int properties accept any int without a range
 * check on this side. A Java object must be bound to Handle before any property is used: the
 * public constructor creates one, and the protected constructor wraps one that already exists.
 */
using System;
using Android.Runtime;

namespace IT.Custom.Printer.Api.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/PrinterFont", DoNotGenerateAcw=true)]
	public class PrinterFont : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_CS_DEFAULT']"
		[Register ("FONT_CS_DEFAULT")]
		public const int FontCsDefault = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_CS_EASTEEUROPE']"
		[Register ("FONT_CS_EASTEEUROPE")]
		public const int FontCsEasteeurope = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_CS_GREEK']"
		[Register ("FONT_CS_GREEK")]
		public const int FontCsGreek = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_CS_ISRAELI']"
		[Register ("FONT_CS_ISRAELI")]
		public const int FontCsIsraeli = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_CS_RUSSIAN']"
		[Register ("FONT_CS_RUSSIAN")]
		public const int FontCsRussian = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_CS_TURKISH']"
		[Register ("FONT_CS_TURKISH")]
		public const int FontCsTurkish = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_JUSTIFICATION_CENTER']"
		[Register ("FONT_JUSTIFICATION_CENTER")]
		public const int FontJustificationCenter = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_JUSTIFICATION_LEFT']"
		[Register ("FONT_JUSTIFICATION_LEFT")]
		public const int FontJustificationLeft = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_JUSTIFICATION_RIGHT']"
		[Register ("FONT_JUSTIFICATION_RIGHT")]
		public const int FontJustificationRight = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_SIZE_X1']"
		[Register ("FONT_SIZE_X1")]
		public const int FontSizeX1 = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_SIZE_X2']"
		[Register ("FONT_SIZE_X2")]
		public const int FontSizeX2 = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_SIZE_X3']"
		[Register ("FONT_SIZE_X3")]
		public const int FontSizeX3 = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_SIZE_X4']"
		[Register ("FONT_SIZE_X4")]
		public const int FontSizeX4 = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_SIZE_X5']"
		[Register ("FONT_SIZE_X5")]
		public const int FontSizeX5 = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_SIZE_X6']"
		[Register ("FONT_SIZE_X6")]
		public const int FontSizeX6 = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_SIZE_X7']"
		[Register ("FONT_SIZE_X7")]
		public const int FontSizeX7 = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_SIZE_X8']"
		[Register ("FONT_SIZE_X8")]
		public const int FontSizeX8 = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_TYPE_A']"
		[Register ("FONT_TYPE_A")]
		public const int FontTypeA = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/field[@name='FONT_TYPE_B']"
		[Register ("FONT_TYPE_B")]
		public const int FontTypeB = (int) 1;

		/// <summary>
		/// Global reference to the Java class. It stays zero until class_ref first runs, and every
		/// instance and every method-ID lookup below shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolves the Java class by its JNI name. JNIEnv.FindClass stores the handle in
				// java_class_handle on the first call and returns the stored handle on later
				// calls, so the lookup is paid once.
				return JNIEnv.FindClass ("it/custom/printer/api/android/PrinterFont", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object treats this class as the point where dispatch stops being virtual. The
		/// accessors below pass it to their non-virtual JNI calls, so a managed subclass reaches
		/// the Java PrinterFont implementation itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares GetType() with this type. An exact match means no managed
		/// override can sit behind the Java method, so a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterFont); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the peer whether to take over
		/// the given reference (for example TransferLocalRef) or leave it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected PrinterFont (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI ID of the no-argument Java constructor. It is resolved on the first construction of
		/// an exact PrinterFont and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/constructor[@name='PrinterFont' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PrinterFont () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own
				// registered Java type, found through GetType(). Java calls on that object can
				// then come back into the subclass's overrides through the n_ methods.
				if (GetType () != typeof (PrinterFont)) {
					// TransferLocalRef hands the local reference from StartCreateInstance to
					// SetHandle. SetHandle keeps its own reference and releases the local one.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: allocate and bind the object first, then run
					// the Java constructor. The handle is therefore bound before the constructor
					// body runs, and any callback it makes can already find this peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact PrinterFont: the "<init>" method with signature ()V is looked up once and
				// kept in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object just allocated and bound to
				// this peer.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate through which Java calls n_GetCharFontType. It is kept in a static field, so it
		/// is built once and stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getCharFontType;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the CharFontType getter names this method. The runtime asks it
		/// for the native implementation of getCharFontType on a Java subclass, and every call
		/// returns the same cached delegate.
		/// </summary>
		static Delegate GetGetCharFontTypeHandler ()
		{
			if (cb_getCharFontType == null)
				cb_getCharFontType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCharFontType);
			return cb_getCharFontType;
		}

		/// <summary>
		/// Entry point from Java. A Java call to getCharFontType on an object whose peer is a
		/// managed subclass lands here.
		/// </summary>
		static int n_GetCharFontType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame. GetObject
			// only finds or builds the managed peer for it.
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so an override in the managed subclass supplies
			// the value Java receives.
			return __this.CharFontType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern for setCharFontType: the delegate for n_SetCharFontType_I is built on the
		/// first request and cached.
		/// </summary>
		static Delegate cb_setCharFontType_I;
#pragma warning disable 0169
		static Delegate GetSetCharFontType_IHandler ()
		{
			if (cb_setCharFontType_I == null)
				cb_setCharFontType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCharFontType_I);
			return cb_setCharFontType_I;
		}

		/// <summary>
		/// Takes the int that Java passes and assigns it through the virtual setter, so the managed
		/// override sees it.
		/// </summary>
		static void n_SetCharFontType_I (IntPtr jnienv, IntPtr native__this, int charFontType)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CharFontType = charFontType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Java getter and setter. Each is resolved against class_ref on first
		/// use and shared by every instance.
		/// </summary>
		static IntPtr id_getCharFontType;
		static IntPtr id_setCharFontType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/method[@name='getCharFontType' and count(parameter)=0]"
		public virtual unsafe int CharFontType {
			// Links this getter to Java getCharFontType with JNI signature ()I. It names
			// GetGetCharFontTypeHandler as the connector for calls coming from Java.
			[Register ("getCharFontType", "()I", "GetGetCharFontTypeHandler")]
			get {
				// A zero field means the ID has not been looked up yet. After the first lookup it
				// is reused.
				if (id_getCharFontType == IntPtr.Zero)
					id_getCharFontType = JNIEnv.GetMethodID (class_ref, "getCharFontType", "()I");
				// Exact type: virtual call with the cached ID. Subclass: non-virtual call on
				// ThresholdClass. Example: a managed MyFont overrides CharFontType and calls
				// base.CharFontType. GetType() is MyFont, so the base getter calls Java
				// PrinterFont.getCharFontType directly. A virtual call would reach MyFont's Java
				// getCharFontType, come back through n_GetCharFontType into the override, and
				// recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCharFontType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCharFontType", "()I"));
			}
			// Links this setter to Java setCharFontType with signature (I)V.
			// GetSetCharFontType_IHandler serves calls that come from Java.
			[Register ("setCharFontType", "(I)V", "GetSetCharFontType_IHandler")]
			set {
				if (id_setCharFontType_I == IntPtr.Zero)
					id_setCharFontType_I = JNIEnv.GetMethodID (class_ref, "setCharFontType", "(I)V");
				// One JNI argument slot on the stack. It holds the int only for this call, so
				// nothing is allocated on the heap.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same split as the getter, for the same reason: a subclass must reach the Java
				// base setter without looping back through its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCharFontType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCharFontType", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the CharHeight getter. GetGetCharHeightHandler
		/// builds it on the first request.
		/// </summary>
		static Delegate cb_getCharHeight;
#pragma warning disable 0169
		static Delegate GetGetCharHeightHandler ()
		{
			if (cb_getCharHeight == null)
				cb_getCharHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCharHeight);
			return cb_getCharHeight;
		}

		/// <summary>
		/// Called from Java when getCharHeight runs on the Java object of a managed subclass. It
		/// returns the managed property's value.
		/// </summary>
		static int n_GetCharHeight (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object without taking ownership of the caller's
			// reference.
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CharHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setCharHeight_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the CharHeight setter's Register attribute. It builds the
		/// n_SetCharHeight_I delegate once.
		/// </summary>
		static Delegate GetSetCharHeight_IHandler ()
		{
			if (cb_setCharHeight_I == null)
				cb_setCharHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCharHeight_I);
			return cb_setCharHeight_I;
		}

		static void n_SetCharHeight_I (IntPtr jnienv, IntPtr native__this, int charHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter, so a subclass override handles Java's
			// setCharHeight calls.
			__this.CharHeight = charHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately. Reading CharHeight never resolves
		/// setCharHeight, and the reverse is also true.
		/// </summary>
		static IntPtr id_getCharHeight;
		static IntPtr id_setCharHeight_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/method[@name='getCharHeight' and count(parameter)=0]"
		public virtual unsafe int CharHeight {
			[Register ("getCharHeight", "()I", "GetGetCharHeightHandler")]
			get {
				if (id_getCharHeight == IntPtr.Zero)
					id_getCharHeight = JNIEnv.GetMethodID (class_ref, "getCharHeight", "()I");
				// The int from Java getCharHeight is returned unchanged; no range or unit check
				// happens here.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCharHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCharHeight", "()I"));
			}
			[Register ("setCharHeight", "(I)V", "GetSetCharHeight_IHandler")]
			set {
				if (id_setCharHeight_I == IntPtr.Zero)
					id_setCharHeight_I = JNIEnv.GetMethodID (class_ref, "setCharHeight", "(I)V");
				// Stack slot for the single int argument of setCharHeight, valid only during this
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// For a subclass, the setter ID is fetched from ThresholdClass on every call
				// instead of being cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCharHeight_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCharHeight", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the CharWidth getter. It is built on the first
		/// request.
		/// </summary>
		static Delegate cb_getCharWidth;
#pragma warning disable 0169
		static Delegate GetGetCharWidthHandler ()
		{
			if (cb_getCharWidth == null)
				cb_getCharWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCharWidth);
			return cb_getCharWidth;
		}

		static int n_GetCharWidth (IntPtr jnienv, IntPtr native__this)
		{
			// Binds the incoming Java reference to its managed peer; the reference stays owned by
			// Java.
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual getter, so an override decides the width that Java sees.
			return __this.CharWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setCharWidth_I;
#pragma warning disable 0169
		static Delegate GetSetCharWidth_IHandler ()
		{
			if (cb_setCharWidth_I == null)
				cb_setCharWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCharWidth_I);
			return cb_setCharWidth_I;
		}

		static void n_SetCharWidth_I (IntPtr jnienv, IntPtr native__this, int charWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the int from Java into the virtual setter.
			__this.CharWidth = charWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getCharWidth;
		static IntPtr id_setCharWidth_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/method[@name='getCharWidth' and count(parameter)=0]"
		public virtual unsafe int CharWidth {
			[Register ("getCharWidth", "()I", "GetGetCharWidthHandler")]
			get {
				// Resolved once against class_ref. A later call with an unchanged class reuses
				// this ID.
				if (id_getCharWidth == IntPtr.Zero)
					id_getCharWidth = JNIEnv.GetMethodID (class_ref, "getCharWidth", "()I");
				// On the subclass path, the ID comes from ThresholdClass through a fresh
				// GetMethodID call each time, which costs one extra JNI lookup per access.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCharWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCharWidth", "()I"));
			}
			[Register ("setCharWidth", "(I)V", "GetSetCharWidth_IHandler")]
			set {
				if (id_setCharWidth_I == IntPtr.Zero)
					id_setCharWidth_I = JNIEnv.GetMethodID (class_ref, "setCharWidth", "(I)V");
				// The width is packed as a JNI int argument for setCharWidth(int).
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCharWidth_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCharWidth", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the Emphasized getter. The delegate's bool return is
		/// handed back to Java as its boolean.
		/// </summary>
		static Delegate cb_getEmphasized;
#pragma warning disable 0169
		static Delegate GetGetEmphasizedHandler ()
		{
			if (cb_getEmphasized == null)
				cb_getEmphasized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetEmphasized);
			return cb_getEmphasized;
		}

		static bool n_GetEmphasized (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the flag through the virtual property, so a managed override answers Java's
			// getEmphasized.
			return __this.Emphasized;
		}
#pragma warning restore 0169

		static Delegate cb_setEmphasized_Z;
#pragma warning disable 0169
		static Delegate GetSetEmphasized_ZHandler ()
		{
			if (cb_setEmphasized_Z == null)
				cb_setEmphasized_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEmphasized_Z);
			return cb_setEmphasized_Z;
		}

		/// <summary>
		/// bValue arrives as a .NET bool through the delegate's Action&lt;IntPtr, IntPtr, bool&gt;
		/// signature.
		/// </summary>
		static void n_SetEmphasized_Z (IntPtr jnienv, IntPtr native__this, bool bValue)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Emphasized = bValue;
		}
#pragma warning restore 0169

		static IntPtr id_getEmphasized;
		static IntPtr id_setEmphasized_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/method[@name='getEmphasized' and count(parameter)=0]"
		public virtual unsafe bool Emphasized {
			// Signature ()Z: the Java method returns a JNI boolean, which CallBooleanMethod gives
			// back as a .NET bool.
			[Register ("getEmphasized", "()Z", "GetGetEmphasizedHandler")]
			get {
				if (id_getEmphasized == IntPtr.Zero)
					id_getEmphasized = JNIEnv.GetMethodID (class_ref, "getEmphasized", "()Z");
				// Exact PrinterFont uses the cached virtual call. A subclass calls the Java base
				// getEmphasized non-virtually to avoid re-entering its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getEmphasized);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEmphasized", "()Z"));
			}
			[Register ("setEmphasized", "(Z)V", "GetSetEmphasized_ZHandler")]
			set {
				if (id_setEmphasized_Z == IntPtr.Zero)
					id_setEmphasized_Z = JNIEnv.GetMethodID (class_ref, "setEmphasized", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// JValue built from a bool, matching the (Z)V signature of setEmphasized.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEmphasized_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEmphasized", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the InternationalCharSet getter.
		/// </summary>
		static Delegate cb_getInternationalCharSet;
#pragma warning disable 0169
		static Delegate GetGetInternationalCharSetHandler ()
		{
			if (cb_getInternationalCharSet == null)
				cb_getInternationalCharSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInternationalCharSet);
			return cb_getInternationalCharSet;
		}

		static int n_GetInternationalCharSet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property, so a subclass can decide which character set code Java
			// reads.
			return __this.InternationalCharSet;
		}
#pragma warning restore 0169

		static Delegate cb_setInternationalCharSet_I;
#pragma warning disable 0169
		static Delegate GetSetInternationalCharSet_IHandler ()
		{
			if (cb_setInternationalCharSet_I == null)
				cb_setInternationalCharSet_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInternationalCharSet_I);
			return cb_setInternationalCharSet_I;
		}

		static void n_SetInternationalCharSet_I (IntPtr jnienv, IntPtr native__this, int interCharSet)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int from Java is assigned as is, with no check against the FontCs constants.
			__this.InternationalCharSet = interCharSet;
		}
#pragma warning restore 0169

		static IntPtr id_getInternationalCharSet;
		static IntPtr id_setInternationalCharSet_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/method[@name='getInternationalCharSet' and count(parameter)=0]"
		public virtual unsafe int InternationalCharSet {
			[Register ("getInternationalCharSet", "()I", "GetGetInternationalCharSetHandler")]
			get {
				if (id_getInternationalCharSet == IntPtr.Zero)
					id_getInternationalCharSet = JNIEnv.GetMethodID (class_ref, "getInternationalCharSet", "()I");
				// Returns the int as Java gives it. The FontCs constants name the values 0 to 5,
				// but any int passes through unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getInternationalCharSet);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInternationalCharSet", "()I"));
			}
			[Register ("setInternationalCharSet", "(I)V", "GetSetInternationalCharSet_IHandler")]
			set {
				if (id_setInternationalCharSet_I == IntPtr.Zero)
					id_setInternationalCharSet_I = JNIEnv.GetMethodID (class_ref, "setInternationalCharSet", "(I)V");
				// One stack slot for the int argument of setInternationalCharSet.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInternationalCharSet_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInternationalCharSet", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the InternationalCharSetString getter. Its IntPtr
		/// return carries a Java string reference.
		/// </summary>
		static Delegate cb_getInternationalCharSetString;
#pragma warning disable 0169
		static Delegate GetGetInternationalCharSetStringHandler ()
		{
			if (cb_getInternationalCharSetString == null)
				cb_getInternationalCharSetString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInternationalCharSetString);
			return cb_getInternationalCharSetString;
		}

		static IntPtr n_GetInternationalCharSetString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed string into a new Java string and returns its local reference to
			// the Java caller.
			return JNIEnv.NewString (__this.InternationalCharSetString);
		}
#pragma warning restore 0169

		static Delegate cb_setInternationalCharSetString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetInternationalCharSetString_Ljava_lang_String_Handler ()
		{
			if (cb_setInternationalCharSetString_Ljava_lang_String_ == null)
				cb_setInternationalCharSetString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInternationalCharSetString_Ljava_lang_String_);
			return cb_setInternationalCharSetString_Ljava_lang_String_;
		}

		/// <summary>
		/// native_interCharSet is a Java string reference owned by the calling Java frame.
		/// </summary>
		static void n_SetInternationalCharSetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interCharSet)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string. DoNotTransfer leaves the caller's
			// reference alone.
			string? interCharSet = JNIEnv.GetString (native_interCharSet, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator changes no value: whatever GetString returned is
			// assigned as it is.
			__this.InternationalCharSetString = interCharSet!;
		}
#pragma warning restore 0169

		static IntPtr id_getInternationalCharSetString;
		static IntPtr id_setInternationalCharSetString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/method[@name='getInternationalCharSetString' and count(parameter)=0]"
		public virtual unsafe string? InternationalCharSetString {
			// Signature ()Ljava/lang/String;: the Java method returns an object reference that
			// must be turned into a .NET string.
			[Register ("getInternationalCharSetString", "()Ljava/lang/String;", "GetGetInternationalCharSetStringHandler")]
			get {
				if (id_getInternationalCharSetString == IntPtr.Zero)
					id_getInternationalCharSetString = JNIEnv.GetMethodID (class_ref, "getInternationalCharSetString", "()Ljava/lang/String;");
				// GetString copies the returned Java string into a .NET string. With
				// TransferLocalRef it also releases the local reference from the call, so repeated
				// reads do not fill the JNI local reference table.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInternationalCharSetString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInternationalCharSetString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Links this setter to Java setInternationalCharSetString(String) with signature
			// (Ljava/lang/String;)V.
			[Register ("setInternationalCharSetString", "(Ljava/lang/String;)V", "GetSetInternationalCharSetString_Ljava_lang_String_Handler")]
			set {
				if (id_setInternationalCharSetString_Ljava_lang_String_ == IntPtr.Zero)
					id_setInternationalCharSetString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInternationalCharSetString", "(Ljava/lang/String;)V");
				// Creates a Java copy of value as a new local reference, which this setter must
				// free itself.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The argument slot carries the Java string reference, not the .NET string.
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setInternationalCharSetString_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInternationalCharSetString", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the Java call throws, so each setter call frees the local
					// reference it created.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the Italic getter.
		/// </summary>
		static Delegate cb_getItalic;
#pragma warning disable 0169
		static Delegate GetGetItalicHandler ()
		{
			if (cb_getItalic == null)
				cb_getItalic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetItalic);
			return cb_getItalic;
		}

		static bool n_GetItalic (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so a subclass override supplies the value for
			// Java's getItalic.
			return __this.Italic;
		}
#pragma warning restore 0169

		static Delegate cb_setItalic_Z;
#pragma warning disable 0169
		static Delegate GetSetItalic_ZHandler ()
		{
			if (cb_setItalic_Z == null)
				cb_setItalic_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetItalic_Z);
			return cb_setItalic_Z;
		}

		static void n_SetItalic_Z (IntPtr jnienv, IntPtr native__this, bool bValue)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the flag from Java to the virtual setter.
			__this.Italic = bValue;
		}
#pragma warning restore 0169

		static IntPtr id_getItalic;
		static IntPtr id_setItalic_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/method[@name='getItalic' and count(parameter)=0]"
		public virtual unsafe bool Italic {
			[Register ("getItalic", "()Z", "GetGetItalicHandler")]
			get {
				if (id_getItalic == IntPtr.Zero)
					id_getItalic = JNIEnv.GetMethodID (class_ref, "getItalic", "()Z");
				// Exact type: cached virtual call. Subclass: non-virtual call to the Java base
				// getItalic, so a managed override that calls base does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getItalic);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItalic", "()Z"));
			}
			[Register ("setItalic", "(Z)V", "GetSetItalic_ZHandler")]
			set {
				if (id_setItalic_Z == IntPtr.Zero)
					id_setItalic_Z = JNIEnv.GetMethodID (class_ref, "setItalic", "(Z)V");
				// One stack slot holding the bool for setItalic(boolean).
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setItalic_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setItalic", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the Justification getter.
		/// </summary>
		static Delegate cb_getJustification;
#pragma warning disable 0169
		static Delegate GetGetJustificationHandler ()
		{
			if (cb_getJustification == null)
				cb_getJustification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetJustification);
			return cb_getJustification;
		}

		static int n_GetJustification (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property's value, so an override controls the justification Java
			// reads.
			return __this.Justification;
		}
#pragma warning restore 0169

		static Delegate cb_setJustification_I;
#pragma warning disable 0169
		static Delegate GetSetJustification_IHandler ()
		{
			if (cb_setJustification_I == null)
				cb_setJustification_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetJustification_I);
			return cb_setJustification_I;
		}

		static void n_SetJustification_I (IntPtr jnienv, IntPtr native__this, int justification)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int from Java goes to the virtual setter without any check.
			__this.Justification = justification;
		}
#pragma warning restore 0169

		static IntPtr id_getJustification;
		static IntPtr id_setJustification_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/method[@name='getJustification' and count(parameter)=0]"
		public virtual unsafe int Justification {
			[Register ("getJustification", "()I", "GetGetJustificationHandler")]
			get {
				if (id_getJustification == IntPtr.Zero)
					id_getJustification = JNIEnv.GetMethodID (class_ref, "getJustification", "()I");
				// Returns the raw int. FontJustificationLeft, Center and Right are 0, 1 and 2, but
				// other values from Java are returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getJustification);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJustification", "()I"));
			}
			[Register ("setJustification", "(I)V", "GetSetJustification_IHandler")]
			set {
				if (id_setJustification_I == IntPtr.Zero)
					id_setJustification_I = JNIEnv.GetMethodID (class_ref, "setJustification", "(I)V");
				// One stack slot holding the int for setJustification, valid only during the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setJustification_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setJustification", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into the Underline getter.
		/// </summary>
		static Delegate cb_getUnderline;
#pragma warning disable 0169
		static Delegate GetGetUnderlineHandler ()
		{
			if (cb_getUnderline == null)
				cb_getUnderline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUnderline);
			return cb_getUnderline;
		}

		static bool n_GetUnderline (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a subclass override answers Java's
			// getUnderline.
			return __this.Underline;
		}
#pragma warning restore 0169

		static Delegate cb_setUnderline_Z;
#pragma warning disable 0169
		static Delegate GetSetUnderline_ZHandler ()
		{
			if (cb_setUnderline_Z == null)
				cb_setUnderline_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUnderline_Z);
			return cb_setUnderline_Z;
		}

		static void n_SetUnderline_Z (IntPtr jnienv, IntPtr native__this, bool bValue)
		{
			var __this = global::Java.Lang.Object.GetObject<IT.Custom.Printer.Api.Android.PrinterFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the flag from Java through the virtual setter.
			__this.Underline = bValue;
		}
#pragma warning restore 0169

		static IntPtr id_getUnderline;
		static IntPtr id_setUnderline_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='PrinterFont']/method[@name='getUnderline' and count(parameter)=0]"
		public virtual unsafe bool Underline {
			[Register ("getUnderline", "()Z", "GetGetUnderlineHandler")]
			get {
				if (id_getUnderline == IntPtr.Zero)
					id_getUnderline = JNIEnv.GetMethodID (class_ref, "getUnderline", "()Z");
				// Same dispatch choice as the other getters: cached virtual call for an exact
				// PrinterFont, non-virtual call on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getUnderline);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnderline", "()Z"));
			}
			[Register ("setUnderline", "(Z)V", "GetSetUnderline_ZHandler")]
			set {
				if (id_setUnderline_Z == IntPtr.Zero)
					id_setUnderline_Z = JNIEnv.GetMethodID (class_ref, "setUnderline", "(Z)V");
				// Stack slot holding the bool for setUnderline(boolean).
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A subclass reaches the Java base setUnderline non-virtually, looking up that
				// method ID on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUnderline_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUnderline", "(Z)V"), __args);
			}
		}
	}
}
