/*
 * Edits how many units of an order line to split off, with an upper bound taken from the line
 * passed in on navigation.
 */
#region Using Directives

using System;

using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Containers;


#endregion

namespace cyleTec.ViewModels
{
    public class SplitItemViewModel : EditorViewModelBase<QuantityModel>
    {

        public SplitItemViewModel()
        {
            Item = new QuantityModel();
        }

        public override Type FormMetadataType
        {
            get
            {
                // The form is described by SplitItemFormMetadata.
                return typeof(SplitItemFormMetadata);
            }
        }

        

        public Table Table { get; set; }

        private int _maxQuantity;
        public int MaxQuantity
        {
            get
            {
                return _maxQuantity;
            }
            set
            {
                if (_maxQuantity != value)
                {
                    _maxQuantity = value;

                    OnPropertyChanged("MaxQuantity");
                }
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();

            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

			if (parameter.Data != null && parameter.Data is OrderDetail)
			{
                var selectedOrderDetail = parameter.Data as OrderDetail;

				if (selectedOrderDetail != null)
				{
                    // One unit must stay on the original line: a line of 5 allows up to 4, and a
                    // line of 1 gives 0.
                    MaxQuantity = selectedOrderDetail.Quantity - 1;

					

				}

               
			}

            // The quantity starts at 1 on each navigation, even when no OrderDetail was passed and
            // MaxQuantity keeps its earlier value.
            Item.Quantity = 1;

        }



       

    }
}
