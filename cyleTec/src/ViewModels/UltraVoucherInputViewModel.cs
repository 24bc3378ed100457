using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Data.ComponentModel;
using cyleTec.Models;
using Intersoft.Fensalix.Containers;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Cash input variant for Ultra Voucher, with a member id, a voucher code and a choice between
    /// two redeem modes. The constructor fills Modes with the two mode strings. SelectedModes holds
    /// whichever string the user picks. Each navigation clears only the voucher code.
    /// </summary>
    public class UltraVoucherInputViewModel : CashInputViewModel
    {
        string _memberId;
        string _voucherCode;
        string _selectedModes;
        ObservableCollection<string> _modes;
        public UltraVoucherInputViewModel()
        {
            // Built once per instance; the list of modes is fixed at these two entries.
            var modes = new ObservableCollection<string>();
            modes.Add("Redeem UV Voucher");
            modes.Add("Redeem UV Merchant Voucher");
            Modes = modes;
        }

        public string MemberId
        {
            get
            {
                return _memberId;
            }
            set
            {
                if (_memberId != value)
                {
                    _memberId = value;
                    OnPropertyChanged("MemberId");
                }

            }
        }

        public string VoucherCode
        {
            get
            {
                return _voucherCode;
            }
            set
            {
                if (_voucherCode != value)
                {
                    _voucherCode = value;
                    OnPropertyChanged("VoucherCode");
                }

            }
        }

        /// <summary>
        /// Holds one chosen mode string despite the plural name; it starts null until something is
        /// selected.
        /// </summary>
        public string SelectedModes
        {
            get
            {
                return _selectedModes;
            }
            set
            {
                if (_selectedModes != value)
                {
                    _selectedModes = value;
                    OnPropertyChanged("SelectedModes");
                }
            }
        }

        public override Type FormMetadataType
        {
            get { return typeof(UltraVoucherFormMetadata); }
        }

        public ObservableCollection<string> Modes
        {
            get
            {
                return _modes;
            }
            set
            {
                // Replacing the collection raises "Modes"; adding to the existing collection
                // instead relies on its own change events.
                if (_modes != value)
                {
                    _modes = value;
                    OnPropertyChanged("Modes");
                }
            }
        }


        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // MemberId and SelectedModes are not reset, so they keep the values from the previous
            // visit.
            VoucherCode = string.Empty;
        }

    }
}
