/*
 * Holds state for a simpler OVO QR dialog that shows a QR string passed in as navigation data. On
 * navigation it registers itself as AppViewModel.CurrentOvoQrisDialogViewModel and starts in the
 * waiting state. WaitingText is fixed English, while SuccessText comes from the "YapSuccess"
 * resource.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using cyleTec.DomainModels;

namespace cyleTec.ViewModels
{
	public class OvoQrisDialogViewModel : ViewModelBase
	{
		private bool _waitingVisible;
		private bool _successVisible;
		private string _data;

		public string WaitingText
		{
			get
			{
				return "Please scan the QR code to pay with Ovo";
			}
		}

        public string SuccessText
		{
			get
			{
				return Resources.GetString("YapSuccess");
			}
		}
		/// <summary>
		/// Raises a change notification only when the value actually differs.
		/// </summary>
		public string Data 
		{
			get
			{
				return _data;
			}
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
			get
			{
				return this._waitingVisible;
			}
			set
			{
				if (_waitingVisible != value)
				{
					this._waitingVisible = value;
					this.OnPropertyChanged("WaitingVisible");
				}
			}
		}

		public bool SuccessVisible
		{
			get
			{
				return this._successVisible;
			}
			set
			{
				if (_successVisible != value)
				{
					this._successVisible = value;
					this.OnPropertyChanged("SuccessVisible");
				}
			}
		}

        public AppViewModel AppViewModel
        {
            // Resolved from the container on each access.
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        public OvoQrisDialogViewModel()
		{

		}
        
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Registration happens before the state reset, so other code reaching the view model
            // through AppViewModel sees this instance.
            AppViewModel.CurrentOvoQrisDialogViewModel = this;
            SuccessVisible = false;
            WaitingVisible = true;
            // Only string data replaces Data. Afterwards ProsesBarcodeData is announced so
            // listeners refresh the barcode from the new value.
            if (parameter.Data != null && parameter.Data is string)
            {
                Data = parameter.Data.ToString();
                OnPropertyChanged("ProsesBarcodeData");
            }
        }

    }
}
