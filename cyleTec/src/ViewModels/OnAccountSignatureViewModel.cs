/*
 * Polls the shared AppViewModel.OnAccountSignature every two seconds after navigation and copies
 * it into Signature so the view can bind to it. The timer is created in Navigated and released by
 * DisposeOnAccountTimer, which Dispose also calls.
 */
using cyleTec.Containers;
using cyleTec.DomainModels.Commerce;
using System.ComponentModel;
using System.Threading;

namespace cyleTec.ViewModels
{
    public class OnAccountSignatureViewModel : Intersoft.Fensalix.ViewModels.ViewModelBase
    {

        private byte[] _signature;

        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }

        }

        public Timer OnAccountTimer { get; set; }
        public byte[] Signature
        {
            get { return _signature; }
            set
            {
                // Arrays are compared by reference, so a new array raises "Signature" even if its
                // bytes are the same, while changes made inside the same array raise nothing.
                if (_signature != value)
                {
                    _signature = value;
                    OnPropertyChanged("Signature");
                }
            }
        }
        public OnAccountSignatureViewModel()
            : base()
        {

        }
        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // First tick after 2000 ms, then every 2000 ms. The callback runs on a thread-pool
            // thread, not the UI thread.
            OnAccountTimer = new Timer(OnAccountSignatureTimer, 0, 2000, 2000);
        }

        protected override void Dispose(bool isDisposing)
        {
            DisposeOnAccountTimer();
            base.Dispose(isDisposing);
        }
        public void DisposeOnAccountTimer()
        {
            // The null check and reset make repeated calls harmless.
            if (OnAccountTimer != null)
            {
                OnAccountTimer.Dispose();
                OnAccountTimer = null;
            }
        }
        public void OnAccountSignatureTimer(object parameter)
        {
            // A null source keeps the last signature shown instead of clearing it.
            if (AppViewModel.OnAccountSignature != null)
            {
                Signature = AppViewModel.OnAccountSignature;
            }
        }

    }
}
