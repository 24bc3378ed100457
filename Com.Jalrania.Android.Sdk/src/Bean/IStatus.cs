/*
 * Declares a Java-backed status value that C# code reads through four get-only properties. Each
 * property is bound to a Java getter by its Register attribute, and nothing here sets or changes
 * the status.
 */
#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk.Bean {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/interface[@name='Status']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/bean/Status", "", "Com.Jalrania.Android.Sdk.Bean.IStatusInvoker")]
	public interface IStatus : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		/// <summary>
		/// Bound to the Java getter getCode with signature ()I, so the Java int comes back as a C#
		/// int.
		/// </summary>
		int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/interface[@name='Status']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler:Com.Jalrania.Android.Sdk.Bean.IStatusInvoker, VallaBex")] get;
		}

		/// <summary>
		/// Bound to getCodeInStringFormat, which returns a Java string. Only the names tie it to
		/// Code, so whether the two agree depends on the implementation.
		/// </summary>
		string CodeInStringFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/interface[@name='Status']/method[@name='getCodeInStringFormat' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCodeInStringFormat", "()Ljava/lang/String;", "GetGetCodeInStringFormatHandler:Com.Jalrania.Android.Sdk.Bean.IStatusInvoker, VallaBex")] get;
		}

		/// <summary>
		/// Bound to getMessage, a Java string mapped to System.String.
		/// </summary>
		string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/interface[@name='Status']/method[@name='getMessage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Jalrania.Android.Sdk.Bean.IStatusInvoker, VallaBex")] get;
		}

		/// <summary>
		/// Bound to getName, also a Java string, and like the others it has no setter.
		/// </summary>
		string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.bean']/interface[@name='Status']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Jalrania.Android.Sdk.Bean.IStatusInvoker, VallaBex")] get;
		}

	}
}
