namespace cyleTec
{
	using Intersoft.Fensalix;

	/// <summary>
	/// The binding provider class for the OnAccountSignature view.
	/// </summary>
	public class OnAccountSignatureBindingProvider : BindingProvider
	{
		public OnAccountSignatureBindingProvider()
		{
			// Shows the captured signature image from the view model.
			AddBinding("ImageView", ImageProperty, "Signature");
		}
	}
}
