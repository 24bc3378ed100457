/*
 * Edits a quantity with an upper bound, seeded from the model passed on navigation. The source
 * type decides the maximum. QuantityModel supplies its own MaxQuantity, CheckInModel and
 * ExpressAddCustomerFormModel use int.MaxValue, and OrderDetail caps at its current quantity. Any
 * other data keeps the new EditQuantityModel's defaults.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using System;

namespace cyleTec.ViewModels
{
    public class EditQuantityViewModel : EditorViewModelBase<EditQuantityModel>
    {
        public override Type FormMetadataType
        {
            get
            {
                return typeof(EditQuantityFormMetadata);
            }
        }

        public EditQuantityViewModel()
        {
            Item = new EditQuantityModel();
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null && parameter.Data is QuantityModel)
            {
                var quantityModel = parameter.Data as QuantityModel;
                // Example: Quantity 2 and MaxQuantity 5 open at 2 with a cap of 5.
                this.Item.Amount = quantityModel.Quantity;
                this.Item.MaxAmount = quantityModel.MaxQuantity;
            }
            if (parameter.Data != null && parameter.Data is CheckInModel)
            {
                var quantityModel = parameter.Data as CheckInModel;
                this.Item.Amount = quantityModel.Quantity;
                // int.MaxValue is used as the largest possible bound, leaving check-in quantities
                // effectively uncapped.
                this.Item.MaxAmount = int.MaxValue;
            }
            if (parameter.Data != null && parameter.Data is ExpressAddCustomerFormModel)
            {
                var expressModel = parameter.Data as ExpressAddCustomerFormModel;
                this.Item.Amount = expressModel.NumberOfPerson;
                this.Item.MaxAmount = int.MaxValue;
            }
            if (parameter.Data != null && parameter.Data is OrderDetail)
            {
                var orderDetail = parameter.Data as OrderDetail;
                this.Item.Amount = orderDetail.Quantity;
                // Example: an order line of quantity 3 opens at 3 with a maximum of 3, so it can
                // only stay the same or go down.
                this.Item.MaxAmount = orderDetail.Quantity;
            }
        }
    }
}
