/*
 * Holds a detail panel's description text and two sections, of which the order and channel
 * commands show one at a time. Navigated can replace the placeholder description with a
 * pending-order count read from the navigation sender. Ok raises a "Close" change notification
 * instead of setting any property.
 */
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class CloudDetailViewModel : ViewModelBase
    {
        public DelegateCommand OkCommand { get; set; }
        public DelegateCommand OrderCommand { get; set; }
        public DelegateCommand ChannelCommand { get; set; }

        private string _decription;
        public string Description
        {
            get { return _decription; }
            set
            {
                if (_decription != value)
                {
                    _decription = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// ExecuteOrder and ExecuteChannel always set OrderVisible and ChannelVisible to opposite
        /// values, so those commands leave only one section showing.
        /// </summary>
        private bool _orderVisible;
        public bool OrderVisible
        {
            get { return _orderVisible; }
            set
            {
                if (_orderVisible != value)
                {
                    _orderVisible = value;
                    OnPropertyChanged("OrderVisible");
                }
            }
        }


        private bool _channelVisible;
        public bool ChannelVisible
        {
            get { return _channelVisible; }
            set
            {
                if (_channelVisible != value)
                {
                    _channelVisible = value;
                    OnPropertyChanged("ChannelVisible");
                }
            }
        }

        public CloudDetailViewModel()
        {
            // The order section starts visible, while ChannelVisible keeps its default of false.
            OrderVisible = true;
            OkCommand = new DelegateCommand(ExecuteOk);
            OrderCommand = new DelegateCommand(ExecuteOrder);
            ChannelCommand = new DelegateCommand(ExecuteChannel);
            // Placeholder text that stays until Navigated receives a sender.
            Description = "TEST";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // The sender is cast with "as" to PeripheralStatusListViewModel to read
            // TotalPendingOrder, so the description changes only when a sender is passed.
            if (parameter.Sender != null)
            {
                var count = (parameter.Sender as PeripheralStatusListViewModel).TotalPendingOrder;
                // Only counts above one take the plural, so 3 gives "3 orders not synced." while 1
                // and 0 give "1 order not synced." and "0 order not synced.".
                Description = count.ToString() + (count > 1 ? " orders" : " order") + " not synced.";
            }
        }

        public void ExecuteOrder(object parameter)
        {
            OrderVisible = true;
            ChannelVisible = false;
        }
        
        public void ExecuteChannel(object parameter)
        {
            OrderVisible = false;
            ChannelVisible = true;
        }

        public void ExecuteOk(object parameter)
        {
            // No Close property exists here, so the name works purely as a signal to whatever
            // listens on PropertyChanged.
            OnPropertyChanged("Close");
        }
    }
}
