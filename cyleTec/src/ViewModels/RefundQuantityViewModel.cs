/*
 * Editor for a refund quantity whose form layout comes from RefundQuantityFormMetadata. The edited
 * QuantityModel is created in the constructor with a default of 1.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Security;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Services;

namespace cyleTec.ViewModels
{
    public class RefundQuantityViewModel : EditorViewModelBase<QuantityModel>
    {
        public override Type FormMetadataType
        {
            get
            {
                return typeof(RefundQuantityFormMetadata);
            }
        }
       public RefundQuantityViewModel()
        {
            // Item is built here, so it already exists before Navigated runs and the form opens
            // showing 1.
            this.Item = new QuantityModel();
            this.Item.Quantity = 1;
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

        }
    }
}
