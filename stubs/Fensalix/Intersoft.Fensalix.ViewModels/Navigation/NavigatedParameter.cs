// Stand-in for the Fensalix framework's navigated parameter: written from its callers.
namespace Intersoft.Fensalix
{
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
                NavigationTargetKind = parameter.NavigationTargetKind;
                Flags = parameter.Flags;
            }
            Sender = sender;
        }

        public object Sender { get; set; }
    }
}
