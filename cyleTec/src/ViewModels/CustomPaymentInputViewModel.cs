/*
 * Extends the cash input screen with an optional text input, and shows or hides the amount field
 * based on the chosen PaymentType. Navigated first resets the flags to amount shown and input
 * hidden. It then applies the payment type's properties: RequireInput shows the input with its
 * caption, and IsCheckPaymentCode hides the amount. Input holds the entered text.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using System;

namespace cyleTec.ViewModels
{
    public class CustomPaymentInputViewModel : CashInputViewModel
    {
        string _input;
        bool _inputVisible;
        bool _amountVisible;
       
       
        public override Type FormMetadataType
        {
            get
            {
                return typeof(CustomPaymentFormMetadata);
            }
        }

        public string Input
        {
            get
            {
                return _input;
            }
            set
            {
                if (_input != value)
                {
                    _input = value;
                    OnPropertyChanged("Input");
                }
            }
        }

        public bool AmountVisible
        {
            get { return _amountVisible; }
            set
            {
                if (_amountVisible != value)
                {
                    _amountVisible = value;
                    OnPropertyChanged("AmountVisible");
                }
            }
        }

        public bool InputVisible
        {
            get { return _inputVisible; }
            set
            {
                if (_inputVisible != value)
                {
                    _inputVisible = value;
                    OnPropertyChanged("InputVisible");
                }
            }
        }
        
        /// <summary>
        /// This auto property raises no change event itself, so Navigated raises one by hand after
        /// assigning it.
        /// </summary>
        public string InputCaption
        { get; set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // The reset runs on every navigation so flags from a previous payment type do not
            // carry over.
            AmountVisible = true;
            InputVisible = false;
            if (parameter.Data != null && parameter.Data is PaymentType)
            {
                var paymentType = parameter.Data as PaymentType;
                // PaymentTypePropertiesModel is read without a null check, so it must be set on
                // any PaymentType passed here.
                if (paymentType.PaymentTypePropertiesModel.RequireInput)
                {
                    InputVisible = true;
                    InputCaption = paymentType.PaymentTypePropertiesModel.InputCaption;
                    OnPropertyChanged("InputCaption");
                }
                // This check is independent of RequireInput, so one payment type can show the
                // input and hide the amount at the same time.
                if (paymentType != null && paymentType.PaymentTypePropertiesModel.IsCheckPaymentCode)
                {
                    AmountVisible = false;
                }
            }
        }
    }

}
