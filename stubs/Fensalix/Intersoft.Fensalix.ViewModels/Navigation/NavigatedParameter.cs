// Stand-in for the Fensalix framework's navigated parameter: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>What a view model receives in Navigated: the caller's data, the sender and the mode.</summary>
    public class NavigatedParameter : NavigationParameter
    {
        public NavigatedParameter() { }

        public NavigatedParameter(NavigationParameter parameter, object sender)
        {
            if (parameter != null)
            {
                Data = parameter.Data;
                NavigationMode = parameter.NavigationMode;
                ModalTransitionStyle = parameter.ModalTransitionStyle;
            }
            Sender = sender;
        }

        public object Sender { get; set; }
    }
}
