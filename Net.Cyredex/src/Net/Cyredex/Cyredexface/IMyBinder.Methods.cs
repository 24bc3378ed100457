/*
 * Binds a Java interface to C#, where each member's Register attribute holds the Java method name,
 * its JNI signature and a connector string. That string names a handler getter on IMyBinderInvoker
 * in assembly binding.valmevia, which routes Java calls to a managed implementation. Most methods
 * take an IUiExecute callback and return void, so they hand back no value. ReadBuffer returns a
 * RoundQueue instead, and WriteDataByYouself also takes an IProcessData.
 */
using System;
using Android.Runtime;

namespace Net.Cyredex.Cyredexface {
	[global::Android.Runtime.Register ("net/cyredex/cyredexface/IMyBinder", "", "Net.Cyredex.Cyredexface.IMyBinderInvoker")]
	public partial interface IMyBinder : IJavaObject {

		/// <summary>
		/// The JNI signature "(L...UiExecute;)V" means one object argument and a void result, which
		/// matches the single IUiExecute parameter.
		/// </summary>
		[global::Android.Runtime.Register ("acceptdatafromprinter", "(Lnet/cyredex/cyredexface/UiExecute;)V", "GetAcceptdatafromprinter_Lnet_cyredex_cyredexface_UiExecute_Handler:Net.Cyredex.Cyredexface.IMyBinderInvoker, binding.valmevia")]
		void Acceptdatafromprinter (global::Net.Cyredex.Cyredexface.IUiExecute p0);

		[global::Android.Runtime.Register ("checkLinkedState", "(Lnet/cyredex/cyredexface/UiExecute;)V", "GetCheckLinkedState_Lnet_cyredex_cyredexface_UiExecute_Handler:Net.Cyredex.Cyredexface.IMyBinderInvoker, binding.valmevia")]
		void CheckLinkedState (global::Net.Cyredex.Cyredexface.IUiExecute p0);

		/// <summary>
		/// "()V" takes no arguments, so this member has no callback to report through.
		/// </summary>
		[global::Android.Runtime.Register ("clearBuffer", "()V", "GetClearBufferHandler:Net.Cyredex.Cyredexface.IMyBinderInvoker, binding.valmevia")]
		void ClearBuffer ();

		[global::Android.Runtime.Register ("connectBtPort", "(Ljava/lang/String;Lnet/cyredex/cyredexface/UiExecute;)V", "GetConnectBtPort_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_Handler:Net.Cyredex.Cyredexface.IMyBinderInvoker, binding.valmevia")]
		void ConnectBtPort (string p0, global::Net.Cyredex.Cyredexface.IUiExecute p1);

		/// <summary>
		/// The "I" in the signature is the JNI int that binds p1 as an Int32, and it sits between
		/// the string and the callback.
		/// </summary>
		[global::Android.Runtime.Register ("connectNetPort", "(Ljava/lang/String;ILnet/cyredex/cyredexface/UiExecute;)V", "GetConnectNetPort_Ljava_lang_String_ILnet_cyredex_cyredexface_UiExecute_Handler:Net.Cyredex.Cyredexface.IMyBinderInvoker, binding.valmevia")]
		void ConnectNetPort (string p0, int p1, global::Net.Cyredex.Cyredexface.IUiExecute p2);

		/// <summary>
		/// The signature puts an android.content.Context before the string, so p0 is a Context.
		/// </summary>
		[global::Android.Runtime.Register ("connectUsbPort", "(Landroid/content/Context;Ljava/lang/String;Lnet/cyredex/cyredexface/UiExecute;)V", "GetConnectUsbPort_Landroid_content_Context_Ljava_lang_String_Lnet_cyredex_cyredexface_UiExecute_Handler:Net.Cyredex.Cyredexface.IMyBinderInvoker, binding.valmevia")]
		void ConnectUsbPort (global::Android.Content.Context p0, string p1, global::Net.Cyredex.Cyredexface.IUiExecute p2);

		[global::Android.Runtime.Register ("disconnectCurrentPort", "(Lnet/cyredex/cyredexface/UiExecute;)V", "GetDisconnectCurrentPort_Lnet_cyredex_cyredexface_UiExecute_Handler:Net.Cyredex.Cyredexface.IMyBinderInvoker, binding.valmevia")]
		void DisconnectCurrentPort (global::Net.Cyredex.Cyredexface.IUiExecute p0);

		/// <summary>
		/// The return type comes after the parentheses, here an object of the Java class
		/// net/cyredex/utils/RoundQueue, bound as the managed RoundQueue.
		/// </summary>
		[global::Android.Runtime.Register ("readBuffer", "()Lnet/cyredex/utils/RoundQueue;", "GetReadBufferHandler:Net.Cyredex.Cyredexface.IMyBinderInvoker, binding.valmevia")]
		global::Net.Cyredex.Utils.RoundQueue ReadBuffer ();

		/// <summary>
		/// "[B" is a Java byte array, which binds to byte[] p0.
		/// </summary>
		[global::Android.Runtime.Register ("write", "([BLnet/cyredex/cyredexface/UiExecute;)V", "GetWrite_arrayBLnet_cyredex_cyredexface_UiExecute_Handler:Net.Cyredex.Cyredexface.IMyBinderInvoker, binding.valmevia")]
		void Write (byte[] p0, global::Net.Cyredex.Cyredexface.IUiExecute p1);

		/// <summary>
		/// The signature lists UiExecute before ProcessData, and the C# parameter order follows it.
		/// </summary>
		[global::Android.Runtime.Register ("writeDataByYouself", "(Lnet/cyredex/cyredexface/UiExecute;Lnet/cyredex/cyredexface/ProcessData;)V", "GetWriteDataByYouself_Lnet_cyredex_cyredexface_UiExecute_Lnet_cyredex_cyredexface_ProcessData_Handler:Net.Cyredex.Cyredexface.IMyBinderInvoker, binding.valmevia")]
		void WriteDataByYouself (global::Net.Cyredex.Cyredexface.IUiExecute p0, global::Net.Cyredex.Cyredexface.IProcessData p1);

	}

}
