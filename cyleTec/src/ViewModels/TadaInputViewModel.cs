/*
 * Cash input variant for TADA that adds a voucher code and uses TadaFormMetadata for validation.
 * Each navigation clears the code after the base navigation runs, so a new entry starts blank.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using cyleTec.ModelServices;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Containers;

namespace cyleTec.ViewModels
{
    public class TadaInputViewModel : CashInputViewModel
    {
        /// <summary>
        /// Raises "VoucherCode" only when the value actually changes.
        /// </summary>
        string _voucherCode;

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

        public override Type FormMetadataType
        {
            get { return typeof(TadaFormMetadata); }
        }


        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            VoucherCode = string.Empty;
        }
    }
}
