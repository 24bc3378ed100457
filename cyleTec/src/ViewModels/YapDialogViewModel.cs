/*
 * Backs the Yap payment dialog. Unlike the other wallet dialogs, both its waiting and success
 * texts come from resources. Navigated records the instance as
 * AppViewModel.CurrentYapDialogViewModel, shows the waiting state, hides success and stores string
 * navigation data in Data. The public notifying visibility flags allow a later switch to the
 * success view.
 */
using cyleTec.Containers;
using System.ComponentModel;
using System.Text;

namespace cyleTec.ViewModels
{
    public class YapDialogViewModel : Intersoft.Fensalix.ViewModels.ViewModelBase
    {
        /// <summary>
        /// Read from the "YapWaiting" resource each time it is accessed, rather than being
        /// hard-coded.
        /// </summary>
        public string WaitingText { get { return this.Resources.GetString("YapWaiting"); } }

        public string SuccessText { get { return this.Resources.GetString("YapSuccess"); } }

        private bool _waitingVisible, _successVisible;

        private string _data;
        /// <summary>
        /// "Data" is notified only when the stored string actually changes.
        /// </summary>
        public string Data
        {
            get { return _data; }
            set
            {
                if (_data != value)
                {
                    _data = value;
                    OnPropertyChanged("Data");
                }
            }
        }

        public bool WaitingVisible
        {
            get { return _waitingVisible; }
            set
            {
                if (_waitingVisible != value)
                {
                    _waitingVisible = value;
                    OnPropertyChanged("WaitingVisible");
                }
            }
        }

        public bool SuccessVisible
        {
            get { return _successVisible; }
            set
            {
                if (_successVisible != value)
                {
                    _successVisible = value;
                    OnPropertyChanged("SuccessVisible");
                }
            }
        }
        public AppViewModel AppViewModel
        {
            // Resolved fresh from the container on every access.
            get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); }
        }
        public YapDialogViewModel() : base()
        {

        }
        /// <summary>
        /// Flags are reset on each navigation, so a reused instance always opens in waiting mode.
        /// </summary>
        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            this.AppViewModel.CurrentYapDialogViewModel = this;
            SuccessVisible = false;
            WaitingVisible = true;

            // Null and non-string data both fail this check and leave Data as before. Only the
            // "Data" notification is raised here, with no extra "ProsesBarcodeData" one.
            if (parameter.Data != null && parameter.Data is string)
            {
                Data = parameter.Data.ToString();
            }

        }
    }
}
