/*
 * Declares the managed view of a Java application-state object, so C# code can read and replace
 * shared SDK values held on the Java side. Each property maps a getter, and a setter where there
 * is one, to a Java method through its Register attribute, whose JNI signature must match the Java
 * declaration exactly. Calls on a Java-created instance go through the invoker type named in the
 * attributes. Java reaches a managed implementation through the connector method named in each
 * attribute. Some values are read-only here, while card processing mode, OAuth token and
 * transaction name can only be written, through the three setter methods at the end.
 */
#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/ICLApplicationState", "", "Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker")]
	public interface ICLApplicationState : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		

		/// <summary>
		/// Read-only, because only getCurrentContext is mapped. Its signature
		/// ()Landroid/content/Context; makes the result an Android.Content.Context, and no managed
		/// caller can replace it through this interface.
		/// </summary>
		global::Android.Content.Context CurrentContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getCurrentContext' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentContext", "()Landroid/content/Context;", "GetGetCurrentContextHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
		}

		/// <summary>
		/// Maps the Java isPlayServiceAvailable getter, and the JNI return code Z marks a Java
		/// boolean. There is no setter, so only the implementation decides the value a caller sees.
		/// </summary>
		bool IsPlayServiceAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='isPlayServiceAvailable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPlayServiceAvailable", "()Z", "GetIsPlayServiceAvailableHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
		}

		/// <summary>
		/// A get-only boolean over isNetworkConnected, like IsPlayServiceAvailable. Each read is a
		/// call through JNI into the implementation, and the interface itself keeps no stored copy
		/// of the answer.
		/// </summary>
		bool IsNetworkConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='isNetworkConnected' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isNetworkConnected", "()Z", "GetIsNetworkConnectedHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
		}
	
		/// <summary>
		/// The first read-write string here: getAggregatorId and setAggregatorId both use
		/// java.lang.String in their signatures. The binding therefore converts between
		/// System.String and Java strings in both directions, and each accessor carries its own
		/// Register attribute.
		/// </summary>
		string AggregatorId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getAggregatorId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAggregatorId", "()Ljava/lang/String;", "GetGetAggregatorIdHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setAggregatorId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAggregatorId", "(Ljava/lang/String;)V", "GetSetAggregatorId_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		}

		/// <summary>
		/// Get-only and typed as the Service.ICLJsonHttpUtil interface rather than a class, so
		/// callers get whatever implementation the state holds. It is the same type as the first
		/// parameter of ICLServiceModel.DoProceedRequest, so the value read here fits that call.
		/// </summary>
		Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil JsonHttpUtil {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getJsonHttpUtil' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getJsonHttpUtil", "()Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;", "GetGetJsonHttpUtilHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
		}

		/// <summary>
		/// Read-write holder of the CLKeyJCE model. Its type matches the last parameter of
		/// ICLServiceModel.DoProceedRequest, so the key object that call takes can be read from,
		/// and replaced on, this state. The getter and setter signatures both name the Java
		/// CLKeyJCE class in the model package, and both must change together if that class moves.
		/// </summary>
		Com.Jalrania.Android.Sdk.Model.CLKeyJCE KeyJCE {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getKeyJCE' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getKeyJCE", "()Lcom/jalrania/android/sdk/model/CLKeyJCE;", "GetGetKeyJCEHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setKeyJCE' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLKeyJCE']]"
			[global::Android.Runtime.Register ("setKeyJCE", "(Lcom/jalrania/android/sdk/model/CLKeyJCE;)V", "GetSetKeyJCE_Lcom_jalrania_android_sdk_model_CLKeyJCE_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		}

		/// <summary>
		/// Read-write CLAWSS3Token from the Model namespace, bound through getAWSS3Token and
		/// setAWSS3Token. The C# name keeps the Java casing after the get/set prefix, so the
		/// acronym letters stay uppercase.
		/// </summary>
		Com.Jalrania.Android.Sdk.Model.CLAWSS3Token AWSS3Token {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getAWSS3Token' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAWSS3Token", "()Lcom/jalrania/android/sdk/model/CLAWSS3Token;", "GetGetAWSS3TokenHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setAWSS3Token' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLAWSS3Token']]"
			[global::Android.Runtime.Register ("setAWSS3Token", "(Lcom/jalrania/android/sdk/model/CLAWSS3Token;)V", "GetSetAWSS3Token_Lcom_jalrania_android_sdk_model_CLAWSS3Token_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		} 		

		/// <summary>
		/// CLMerchant is written without a namespace, so it is found through the enclosing
		/// namespaces of this file, which has no using directives. Moving the interface to another
		/// namespace could break that lookup. Both signatures name the Java CLMerchant class in the
		/// SDK root package.
		/// </summary>
		CLMerchant Merchant {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getMerchant' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMerchant", "()Lcom/jalrania/android/sdk/CLMerchant;", "GetGetMerchantHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setMerchant' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLMerchant']]"
			[global::Android.Runtime.Register ("setMerchant","(Lcom/jalrania/android/sdk/CLMerchant;)V", "GetSetMerchant_Lcom_jalrania_android_sdk_CLMerchant_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		}

		/// <summary>
		/// The Java signature names com/jalrania/android/sdk/CLPaymentCapability; the JNI type
		/// string must match the Java class path exactly.
		/// </summary>
		CLPaymentCapability PaymentCapability {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getPaymentCapability' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPaymentCapability", "()Lcom/jalrania/android/sdk/CLPaymentCapability;", "GetGetPaymentCapabilityHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setPaymentCapability' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLPaymentCapability']]"
			[global::Android.Runtime.Register ("setPaymentCapability", "(Lcom/jalrania/android/sdk/CLPaymentCapability;)V", "GetSetPaymentCapability_Lcom_jalrania_android_sdk_CLPaymentCapability_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		}

		/// <summary>
		/// The Java accessors are isGpn and setGpn. The C# name is plain Gpn, without the is
		/// prefix, while IsPlayServiceAvailable and IsNetworkConnected keep theirs. The Z boolean
		/// code is the getter's return type and the setter's only parameter, and the setter returns
		/// void.
		/// </summary>
		bool Gpn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='isGpn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isGpn", "()Z", "GetIsGpnHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setGpn' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setGpn", "(Z)V", "GetSetGpn_ZHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		}

		/// <summary>
		/// Read-write CLPrinterCompanion, the same type that ICLPrinterConnection callbacks such as
		/// OnPrinterConnected and OnPrinterDisconnected receive as their first argument.
		/// </summary>
		Com.Jalrania.Android.Sdk.Companion.Printer.CLPrinterCompanion PrinterCompanion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getPrinterCompanion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPrinterCompanion", "()Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;", "GetGetPrinterCompanionHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setPrinterCompanion' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.printer.CLPrinterCompanion']]"
			[global::Android.Runtime.Register ("setPrinterCompanion", "(Lcom/jalrania/android/sdk/companion/printer/CLPrinterCompanion;)V", "GetSetPrinterCompanion_Lcom_jalrania_android_sdk_companion_printer_CLPrinterCompanion_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		}

		

		/// <summary>
		/// Get-only and, like Merchant, typed by a name without a namespace that is found through
		/// the enclosing namespaces. The C# name is PropertyHolder while the type is
		/// CLPropertiesHolder, and the Java getter getPropertyHolder sets the property name.
		/// </summary>
		CLPropertiesHolder PropertyHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getPropertyHolder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPropertyHolder", "()Lcom/jalrania/android/sdk/CLPropertiesHolder;", "GetGetPropertyHolderHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
		} 

		/// <summary>
		/// Read-write CLReaderCompanion from the Companion.Reader namespace, the same type that
		/// ICLCheckCompanionHandler.DoCheckCompanion takes as its only argument.
		/// </summary>
		Com.Jalrania.Android.Sdk.Companion.Reader.CLReaderCompanion ReaderCompanion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getReaderCompanion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getReaderCompanion", "()Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;", "GetGetReaderCompanionHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setReaderCompanion' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.companion.reader.CLReaderCompanion']]"
			[global::Android.Runtime.Register ("setReaderCompanion", "(Lcom/jalrania/android/sdk/companion/reader/CLReaderCompanion;)V", "GetSetReaderCompanion_Lcom_jalrania_android_sdk_companion_reader_CLReaderCompanion_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		}

		/// <summary>
		/// A read-write string like AggregatorId, mapped to getSessionKey and setSessionKey. The
		/// interface only passes the value through and sets no rule on its format or length.
		/// </summary>
		string SessionKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getSessionKey' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSessionKey", "()Ljava/lang/String;", "GetGetSessionKeyHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setSessionKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setSessionKey", "(Ljava/lang/String;)V", "GetSetSessionKey_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		}
 
		/// <summary>
		/// Shares its name with its type, Bean.TransactionType, which is written fully qualified.
		/// The getter and setter both name the Java bean TransactionType class in their signatures.
		/// </summary>
		Com.Jalrania.Android.Sdk.Bean.TransactionType TransactionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getTransactionType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTransactionType", "()Lcom/jalrania/android/sdk/bean/TransactionType;", "GetGetTransactionTypeHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setTransactionType' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.bean.TransactionType']]"
			[global::Android.Runtime.Register ("setTransactionType", "(Lcom/jalrania/android/sdk/bean/TransactionType;)V", "GetSetTransactionType_Lcom_jalrania_android_sdk_bean_TransactionType_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		}

		/// <summary>
		/// Read-write CLUser from the Model namespace. Its getter and setter each have their own
		/// Register attribute, so renaming either Java method means editing only that accessor's
		/// attribute.
		/// </summary>
		Com.Jalrania.Android.Sdk.Model.CLUser User {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='getUser' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUser", "()Lcom/jalrania/android/sdk/model/CLUser;", "GetGetUserHandler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setUser' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLUser']]"
			[global::Android.Runtime.Register ("setUser", "(Lcom/jalrania/android/sdk/model/CLUser;)V", "GetSetUser_Lcom_jalrania_android_sdk_model_CLUser_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setCardProcessingMode' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLCardProcessingMode']]"
		[global::Android.Runtime.Register ("setCardProcessingMode", "(Lcom/jalrania/android/sdk/CLCardProcessingMode;)V", "GetSetCardProcessingMode_Lcom_jalrania_android_sdk_CLCardProcessingMode_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
		void SetCardProcessingMode (global::Com.Jalrania.Android.Sdk.CLCardProcessingMode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setOAuthToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setOAuthToken", "(Ljava/lang/String;)V", "GetSetOAuthToken_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
		void SetOAuthToken (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLApplicationState']/method[@name='setTransactionName' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.model.CLTransactionNameEnum']]"
		[global::Android.Runtime.Register ("setTransactionName", "(Lcom/jalrania/android/sdk/model/CLTransactionNameEnum;)V", "GetSetTransactionName_Lcom_jalrania_android_sdk_model_CLTransactionNameEnum_Handler:Com.Jalrania.Android.Sdk.ICLApplicationStateInvoker, VallaBex")]
		void SetTransactionName (global::Com.Jalrania.Android.Sdk.Model.CLTransactionNameEnum p0);

	}
}
