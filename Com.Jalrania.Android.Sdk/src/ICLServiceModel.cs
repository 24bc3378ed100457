#pragma warning disable 1591

namespace Com.Jalrania.Android.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLServiceModel']"
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/CLServiceModel", "", "Com.Jalrania.Android.Sdk.ICLServiceModelInvoker")]
	public interface ICLServiceModel : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk']/interface[@name='CLServiceModel']/method[@name='doProceedRequest' and count(parameter)=5 and parameter[1][@type='com.jalrania.android.sdk.service.ICLJsonHttpUtil'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.jalrania.android.sdk.bean.JSONServiceDTO'] and parameter[5][@type='com.jalrania.android.sdk.model.CLKeyJCE']]"
		[global::Android.Runtime.Register ("doProceedRequest", "(Lcom/jalrania/android/sdk/service/ICLJsonHttpUtil;Ljava/lang/String;Ljava/lang/String;Lcom/jalrania/android/sdk/bean/JSONServiceDTO;Lcom/jalrania/android/sdk/model/CLKeyJCE;)V", "GetDoProceedRequest_Lcom_jalrania_android_sdk_service_ICLJsonHttpUtil_Ljava_lang_String_Ljava_lang_String_Lcom_jalrania_android_sdk_bean_JSONServiceDTO_Lcom_jalrania_android_sdk_model_CLKeyJCE_Handler:Com.Jalrania.Android.Sdk.ICLServiceModelInvoker, VallaBex")]
		void DoProceedRequest (global::Com.Jalrania.Android.Sdk.Service.ICLJsonHttpUtil p0, string p1, string p2, global::Com.Jalrania.Android.Sdk.Bean.JSONServiceDTO p3, global::Com.Jalrania.Android.Sdk.Model.CLKeyJCE p4);

	}
}
