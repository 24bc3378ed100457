/*
 * Editor for the additional charge on an order property. Navigated reads the AdditionalCharge from
 * an incoming OrderProperty and sets ApplyDiscount from it. Both properties raise a change
 * notification only when the new value differs, and OrderViewModel is looked up from the container
 * on each read.
 */
using System;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using cyleTec.Models.Forms;

namespace cyleTec.ViewModels
{
    public class AdditionalChargeListViewModel : EditorViewModelBase<OrderProperty>
    {

        private Boolean _applyDiscount;
        public Boolean ApplyDiscount
        {
            get { return _applyDiscount; }
            set
            {
                if (_applyDiscount != value)
                {
                    _applyDiscount = value;
                    OnPropertyChanged("ApplyDiscount");
                }
            }
        }


        private AdditionalCharge _additionalCharge;

        public OrderViewModel OrderViewModel
		 {
			 get { return Container.Current.Resolve<OrderViewModel>(); }
		 }
		
       public override Type FormMetadataType
        {
            get { return typeof(AdditionalChargeFormMetadata); }
        }
		
		public AdditionalCharge AdditionalCharge
      	{
         get { return _additionalCharge; }
         set
         {
            if (_additionalCharge != value)
            {
               _additionalCharge = value;
               OnPropertyChanged("AdditionalCharge");
            }
         }
      }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Null data, or data of any other type, leaves AdditionalCharge and ApplyDiscount
            // unchanged.
            if (parameter.Data != null && parameter.Data is OrderProperty)
            {
                var property = parameter.Data as OrderProperty;
                AdditionalCharge = property.AdditionalCharge;
             
                // ApplyDiscount is the inverse of IsDisabled, so a disabled charge shows as not
                // applied. With no charge, ApplyDiscount keeps whatever value it held before.
                if (AdditionalCharge != null)
                {
                    ApplyDiscount = !AdditionalCharge.IsDisabled;
                }


            }
            
        }
    }
}
