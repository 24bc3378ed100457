/*
 * Exposes a Java-side scanner status object to C# as fourteen boolean properties, one for each
 * Java boolean field. It also offers a static call that turns a long status value into such an
 * object. Each property resolves its field ID through class_ref on first use, keeps it in a
 * static, and reads or writes the value through the instance Handle on every access. An instance
 * can come from three places: the no-argument constructor, the runtime wrapping an existing Java
 * reference through the protected constructor, or FillScannerStatusFromScannerFullStatus, which
 * passes the long to Java and wraps the object that comes back.
 */
using System;
using Android.Runtime;

namespace IT.LandaBex.Api.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']"
	[global::Android.Runtime.Register ("it/custom/printer/api/android/ScannerStatus", DoNotGenerateAcw=true)]
	public class ScannerStatus : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERBARCODEFOUND']"
		[Register ("stsSCANNERBARCODEFOUND")]
		public bool StsSCANNERBARCODEFOUND {
			// Z in the signature is the JNI code for a Java boolean. If the name or type did not
			// match the Java field, GetFieldID would fail the first time either accessor runs.
			get {
				if (stsSCANNERBARCODEFOUND_jfieldId == IntPtr.Zero)
					stsSCANNERBARCODEFOUND_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERBARCODEFOUND", "Z");
				return JNIEnv.GetBooleanField (Handle, stsSCANNERBARCODEFOUND_jfieldId);
			}
			set {
				if (stsSCANNERBARCODEFOUND_jfieldId == IntPtr.Zero)
					stsSCANNERBARCODEFOUND_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERBARCODEFOUND", "Z");
				// This setter writes only this field and leaves stsSCANNERBARCODENOTFOUND as it
				// was, so on the C# side the two can both be true or both be false.
				JNIEnv.SetField (Handle, stsSCANNERBARCODEFOUND_jfieldId, value);
			}
		}
		/// <summary>
		/// Because the field is static, one resolved ID serves every ScannerStatus instance. JNI
		/// keeps that ID valid while the Java class stays loaded.
		/// </summary>
		static IntPtr stsSCANNERBARCODEFOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERBARCODENOTFOUND']"
		[Register ("stsSCANNERBARCODENOTFOUND")]
		public bool StsSCANNERBARCODENOTFOUND {
			get {
				if (stsSCANNERBARCODENOTFOUND_jfieldId == IntPtr.Zero)
					stsSCANNERBARCODENOTFOUND_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERBARCODENOTFOUND", "Z");
				// Each call reads the live Java value and nothing is cached in C#, so two reads
				// can differ if the Java object changes in between.
				return JNIEnv.GetBooleanField (Handle, stsSCANNERBARCODENOTFOUND_jfieldId);
			}
			set {
				if (stsSCANNERBARCODENOTFOUND_jfieldId == IntPtr.Zero)
					stsSCANNERBARCODENOTFOUND_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERBARCODENOTFOUND", "Z");
				JNIEnv.SetField (Handle, stsSCANNERBARCODENOTFOUND_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERBARCODENOTFOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERBWCREATED']"
		[Register ("stsSCANNERBWCREATED")]
		public bool StsSCANNERBWCREATED {
			get {
				if (stsSCANNERBWCREATED_jfieldId == IntPtr.Zero)
					stsSCANNERBWCREATED_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERBWCREATED", "Z");
				// GetBooleanField turns the JNI boolean into a C# bool, so callers never see the
				// raw byte value.
				return JNIEnv.GetBooleanField (Handle, stsSCANNERBWCREATED_jfieldId);
			}
			set {
				if (stsSCANNERBWCREATED_jfieldId == IntPtr.Zero)
					stsSCANNERBWCREATED_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERBWCREATED", "Z");
				JNIEnv.SetField (Handle, stsSCANNERBWCREATED_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERBWCREATED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERCARDFOUND']"
		[Register ("stsSCANNERCARDFOUND")]
		public bool StsSCANNERCARDFOUND {
			get {
				if (stsSCANNERCARDFOUND_jfieldId == IntPtr.Zero)
					stsSCANNERCARDFOUND_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERCARDFOUND", "Z");
				// stsSCANNERCARDFOUND and stsSCANNERCARDNOTFOUND are two separate Java fields, not
				// one value and its negation, so a caller has to check both to tell whether the
				// card state is known.
				return JNIEnv.GetBooleanField (Handle, stsSCANNERCARDFOUND_jfieldId);
			}
			set {
				if (stsSCANNERCARDFOUND_jfieldId == IntPtr.Zero)
					stsSCANNERCARDFOUND_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERCARDFOUND", "Z");
				JNIEnv.SetField (Handle, stsSCANNERCARDFOUND_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERCARDFOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERCARDNOTFOUND']"
		[Register ("stsSCANNERCARDNOTFOUND")]
		public bool StsSCANNERCARDNOTFOUND {
			get {
				if (stsSCANNERCARDNOTFOUND_jfieldId == IntPtr.Zero)
					stsSCANNERCARDNOTFOUND_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERCARDNOTFOUND", "Z");
				return JNIEnv.GetBooleanField (Handle, stsSCANNERCARDNOTFOUND_jfieldId);
			}
			set {
				if (stsSCANNERCARDNOTFOUND_jfieldId == IntPtr.Zero)
					stsSCANNERCARDNOTFOUND_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERCARDNOTFOUND", "Z");
				// As with every setter in this class, the change goes straight into the Java
				// object's field and is visible to any Java code that holds the same object.
				JNIEnv.SetField (Handle, stsSCANNERCARDNOTFOUND_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERCARDNOTFOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERENGINEON']"
		[Register ("stsSCANNERENGINEON")]
		public bool StsSCANNERENGINEON {
			get {
				if (stsSCANNERENGINEON_jfieldId == IntPtr.Zero)
					stsSCANNERENGINEON_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERENGINEON", "Z");
				// The read goes through Handle, so the wrapper must still be bound to a live Java
				// object. A disposed wrapper has no valid handle to read from.
				return JNIEnv.GetBooleanField (Handle, stsSCANNERENGINEON_jfieldId);
			}
			set {
				if (stsSCANNERENGINEON_jfieldId == IntPtr.Zero)
					stsSCANNERENGINEON_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERENGINEON", "Z");
				JNIEnv.SetField (Handle, stsSCANNERENGINEON_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERENGINEON_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERGRAYCREATED']"
		[Register ("stsSCANNERGRAYCREATED")]
		public bool StsSCANNERGRAYCREATED {
			get {
				if (stsSCANNERGRAYCREATED_jfieldId == IntPtr.Zero)
					stsSCANNERGRAYCREATED_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERGRAYCREATED", "Z");
				return JNIEnv.GetBooleanField (Handle, stsSCANNERGRAYCREATED_jfieldId);
			}
			set {
				if (stsSCANNERGRAYCREATED_jfieldId == IntPtr.Zero)
					stsSCANNERGRAYCREATED_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERGRAYCREATED", "Z");
				JNIEnv.SetField (Handle, stsSCANNERGRAYCREATED_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERGRAYCREATED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERIMAGEROTATE180']"
		[Register ("stsSCANNERIMAGEROTATE180")]
		public bool StsSCANNERIMAGEROTATE180 {
			get {
				if (stsSCANNERIMAGEROTATE180_jfieldId == IntPtr.Zero)
					stsSCANNERIMAGEROTATE180_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERIMAGEROTATE180", "Z");
				// The getter and setter share one cached ID, so whichever runs first pays for the
				// lookup.
				return JNIEnv.GetBooleanField (Handle, stsSCANNERIMAGEROTATE180_jfieldId);
			}
			set {
				if (stsSCANNERIMAGEROTATE180_jfieldId == IntPtr.Zero)
					stsSCANNERIMAGEROTATE180_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERIMAGEROTATE180", "Z");
				JNIEnv.SetField (Handle, stsSCANNERIMAGEROTATE180_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERIMAGEROTATE180_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERJAM']"
		[Register ("stsSCANNERJAM")]
		public bool StsSCANNERJAM {
			get {
				if (stsSCANNERJAM_jfieldId == IntPtr.Zero)
					stsSCANNERJAM_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERJAM", "Z");
				// Reading the flag does not clear it; it stays as it is until a setter or Java
				// code changes it.
				return JNIEnv.GetBooleanField (Handle, stsSCANNERJAM_jfieldId);
			}
			set {
				if (stsSCANNERJAM_jfieldId == IntPtr.Zero)
					stsSCANNERJAM_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERJAM", "Z");
				JNIEnv.SetField (Handle, stsSCANNERJAM_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERJAM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNEROPEN']"
		[Register ("stsSCANNEROPEN")]
		public bool StsSCANNEROPEN {
			get {
				if (stsSCANNEROPEN_jfieldId == IntPtr.Zero)
					stsSCANNEROPEN_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNEROPEN", "Z");
				return JNIEnv.GetBooleanField (Handle, stsSCANNEROPEN_jfieldId);
			}
			set {
				if (stsSCANNEROPEN_jfieldId == IntPtr.Zero)
					stsSCANNEROPEN_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNEROPEN", "Z");
				JNIEnv.SetField (Handle, stsSCANNEROPEN_jfieldId, value);
			}
		}
		static IntPtr stsSCANNEROPEN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERPAPEROK']"
		[Register ("stsSCANNERPAPEROK")]
		public bool StsSCANNERPAPEROK {
			get {
				if (stsSCANNERPAPEROK_jfieldId == IntPtr.Zero)
					stsSCANNERPAPEROK_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERPAPEROK", "Z");
				// Each flag in this class follows the same lazy-lookup pattern, which means a typo
				// in the name string only shows up when that one property is first used.
				return JNIEnv.GetBooleanField (Handle, stsSCANNERPAPEROK_jfieldId);
			}
			set {
				if (stsSCANNERPAPEROK_jfieldId == IntPtr.Zero)
					stsSCANNERPAPEROK_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERPAPEROK", "Z");
				JNIEnv.SetField (Handle, stsSCANNERPAPEROK_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERPAPEROK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERSEARCHBARCODEON']"
		[Register ("stsSCANNERSEARCHBARCODEON")]
		public bool StsSCANNERSEARCHBARCODEON {
			get {
				if (stsSCANNERSEARCHBARCODEON_jfieldId == IntPtr.Zero)
					stsSCANNERSEARCHBARCODEON_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERSEARCHBARCODEON", "Z");
				return JNIEnv.GetBooleanField (Handle, stsSCANNERSEARCHBARCODEON_jfieldId);
			}
			set {
				if (stsSCANNERSEARCHBARCODEON_jfieldId == IntPtr.Zero)
					stsSCANNERSEARCHBARCODEON_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERSEARCHBARCODEON", "Z");
				JNIEnv.SetField (Handle, stsSCANNERSEARCHBARCODEON_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERSEARCHBARCODEON_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERSEARCHING']"
		[Register ("stsSCANNERSEARCHING")]
		public bool StsSCANNERSEARCHING {
			get {
				if (stsSCANNERSEARCHING_jfieldId == IntPtr.Zero)
					stsSCANNERSEARCHING_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERSEARCHING", "Z");
				// stsSCANNERSEARCHING and stsSCANNERSEARCHBARCODEON are read independently, and
				// nothing in this class relates one to the other.
				return JNIEnv.GetBooleanField (Handle, stsSCANNERSEARCHING_jfieldId);
			}
			set {
				if (stsSCANNERSEARCHING_jfieldId == IntPtr.Zero)
					stsSCANNERSEARCHING_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERSEARCHING", "Z");
				JNIEnv.SetField (Handle, stsSCANNERSEARCHING_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERSEARCHING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/field[@name='stsSCANNERTICKETPRESENT']"
		[Register ("stsSCANNERTICKETPRESENT")]
		public bool StsSCANNERTICKETPRESENT {
			get {
				if (stsSCANNERTICKETPRESENT_jfieldId == IntPtr.Zero)
					stsSCANNERTICKETPRESENT_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERTICKETPRESENT", "Z");
				// Like the other thirteen flags, this reads exactly one Java boolean field through
				// the same instance Handle.
				return JNIEnv.GetBooleanField (Handle, stsSCANNERTICKETPRESENT_jfieldId);
			}
			set {
				if (stsSCANNERTICKETPRESENT_jfieldId == IntPtr.Zero)
					stsSCANNERTICKETPRESENT_jfieldId = JNIEnv.GetFieldID (class_ref, "stsSCANNERTICKETPRESENT", "Z");
				JNIEnv.SetField (Handle, stsSCANNERTICKETPRESENT_jfieldId, value);
			}
		}
		static IntPtr stsSCANNERTICKETPRESENT_jfieldId;

		/// <summary>
		/// FindClass resolves the class by its JNI name and stores it in java_class_handle, so
		/// later field and method lookups reuse that class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("it/custom/printer/api/android/ScannerStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScannerStatus); }
		}

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java ScannerStatus, including the
		/// one returned by FillScannerStatusFromScannerFullStatus.
		/// </summary>
		protected ScannerStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/constructor[@name='ScannerStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ScannerStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the object is already bound to a Java instance, so creation
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass is created through its own runtime type and signature string and does
			// not use the cached id_ctor.
			if (GetType () != typeof (ScannerStatus)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For the exact type, the no-argument <init> ID is cached once. The object is then
			// allocated, bound with SetHandle, and finally initialized.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// This caches the static method ID for the Java call, shared by all calls and filled on
		/// first use.
		/// </summary>
		static IntPtr id_FillScannerStatusFromScannerFullStatus_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='it.custom.printer.api.android']/class[@name='ScannerStatus']/method[@name='FillScannerStatusFromScannerFullStatus' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("FillScannerStatusFromScannerFullStatus", "(J)Lit/custom/printer/api/android/ScannerStatus;", "")]
		public static unsafe global::IT.LandaBex.Api.Android.ScannerStatus FillScannerStatusFromScannerFullStatus (long lStatusScanner)
		{
			// The signature (J)L...; declares one Java long parameter and a ScannerStatus return
			// value, which is why GetStaticMethodID is used instead of GetMethodID.
			if (id_FillScannerStatusFromScannerFullStatus_J == IntPtr.Zero)
				id_FillScannerStatusFromScannerFullStatus_J = JNIEnv.GetStaticMethodID (class_ref, "FillScannerStatusFromScannerFullStatus", "(J)Lit/custom/printer/api/android/ScannerStatus;");
			try {
				JValue* __args = stackalloc JValue [1];
				// A C# long and a Java long are both 64-bit, so lStatusScanner passes without
				// narrowing or any change in sign.
				__args [0] = new JValue (lStatusScanner);
				// CallStaticObjectMethod returns a local reference, and TransferLocalRef gives
				// GetObject ownership of it. If Java returns null, the method returns a null
				// ScannerStatus.
				global::IT.LandaBex.Api.Android.ScannerStatus __ret = global::Java.Lang.Object.GetObject<global::IT.LandaBex.Api.Android.ScannerStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_FillScannerStatusFromScannerFullStatus_J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
	}
}
