/*
 * Shows a list of transactions taken directly from the navigation data; if that data is not a
 * List<Transaction>, SourceItems is set to null.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Service.Interface;

namespace cyleTec.ViewModels
{
    public class CyleTecPayListViewModel : ListViewModelBase<Transaction>
    {
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            this.SourceItems = parameter.Data as List<Transaction>;
        }
    }
}
