/*
 * A view model with no state. ExecuteCancel raises a change notification named "Close", and
 * RaisePropertyChange raises any name passed in.
 */
using cyleTec.Containers;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Input;

namespace cyleTec.ViewModels
{
    public class NotFoundViewModel : Intersoft.Fensalix.ViewModels.ViewModelBase
    {
        public NotFoundViewModel() : base()
        {

        }

        public void RaisePropertyChange(string parameter)
        {
            this.OnPropertyChanged(parameter);
        }

        public void ExecuteCancel(object parameter)
        {
            // "Close" matches no property in this class; it is only a notification name. The
            // parameter is ignored.
            this.OnPropertyChanged("Close");
        }

        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }
    }
}
