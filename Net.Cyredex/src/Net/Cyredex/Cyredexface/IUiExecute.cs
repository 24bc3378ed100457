/*
 * Binds the Java interface UiExecute, with no-argument void methods Onfailed and Onsucess that
 * connect through IUiExecuteInvoker and serve as IMyBinder's callback type.
 */
using Android.Runtime;

namespace Net.Cyredex.Cyredexface {
	[global::Android.Runtime.Register ("net/cyredex/cyredexface/UiExecute", "", "Net.Cyredex.Cyredexface.IUiExecuteInvoker")]
	public interface IUiExecute : IJavaObject {

		[global::Android.Runtime.Register ("onfailed", "()V", "GetOnfailedHandler:Net.Cyredex.Cyredexface.IUiExecuteInvoker, binding.valmevia")]
		void Onfailed ();

		[global::Android.Runtime.Register ("onsucess", "()V", "GetOnsucessHandler:Net.Cyredex.Cyredexface.IUiExecuteInvoker, binding.valmevia")]
		void Onsucess ();

	}

}
