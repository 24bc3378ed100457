/*
 * Binds the Java interface ProcessData, whose one method returns a java.util.List exposed here as
 * an IList of byte arrays.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Cyredex.Cyredexface {
	[global::Android.Runtime.Register ("net/cyredex/cyredexface/ProcessData", "", "Net.Cyredex.Cyredexface.IProcessDataInvoker")]
	public interface IProcessData : IJavaObject {

		[global::Android.Runtime.Register ("processDataBeforeSend", "()Ljava/util/List;", "GetProcessDataBeforeSendHandler:Net.Cyredex.Cyredexface.IProcessDataInvoker, binding.valmevia")]
		global::System.Collections.Generic.IList<byte[]> ProcessDataBeforeSend ();

	}

}
