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
            Sender = sender as IViewModel;
        }

        /// <summary>Navigated with plain data (035's TransactionViewModel.CompleteOrder hands an OrderData to TransactionStatusViewModel).</summary>
        public NavigatedParameter(object data, object sender) : this(new NavigationParameter(data), sender)
        {
        }

        /// <summary>The view model that navigated here (035 keeps it in IViewModel properties); null when it is no view model.</summary>
        public IViewModel Sender { get; set; }
    }
}
