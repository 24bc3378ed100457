/*
 * Backs the editor for one counted item of a stock opname session. Navigated works out the final
 * and total stock and the Warning and Checklis flags from the passed OpnameItemParameter before
 * exposing it as Item. UpdateButton sends the edited Item to the repository, closing on success
 * and otherwise showing a connectivity message.
 */
using System;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using cyleTec.ModelServices;
using IStockOpnameRepository = cyleTec.ModelServices.IStockOpnameRepository1;
using StockOpnameRepository = cyleTec.ModelServices.StockOpnameRepository1;

namespace cyleTec.ViewModels
{
     public class OpnameProductEditViewModel : EditorViewModelBase<OpnameItemParameter>
    {
        #region Fields
		
		public OpnameProductEditViewModel()
		{
            this.Title = "Edit";
            this.UpdateButton = new DelegateCommand(ExecuteUpdate);
		}
				
		#endregion

        #region Properties

        /// <summary>
        /// Gets the AppViewModel instance used by the application.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        private IStockOpnameRepository StockOpnameRepository
        {
            get
            {
                if (Container.Current.CanResolve<IStockOpnameRepository>())
                {
                    return Container.Current.Resolve<IStockOpnameRepository>();
                }

                return new StockOpnameRepository();
            }
        }

        public DelegateCommand UpdateButton { get; set; }

        public Guid StockOpnameId { get; set; }

        #endregion

        public async override void Navigated(NavigatedParameter parameter)
        {
            OpnameItemParameter itemFromParameter = (OpnameItemParameter)parameter.Data;
            this.StockOpnameId = itemFromParameter.StockOpnameId;

            // With no WastedStock, both final and total stock equal the counted stock. Otherwise
            // waste is subtracted for FinalStock and added for TotalStock; for example, counted 10
            // and wasted 2 give final 8 and total 12.
            if (itemFromParameter.WastedStock == null)
            {
                itemFromParameter.FinalStock = itemFromParameter.CountedStock;
                itemFromParameter.TotalStock = itemFromParameter.CountedStock;
            }
            else {

                itemFromParameter.FinalStock = itemFromParameter.CountedStock - itemFromParameter.WastedStock;
                itemFromParameter.TotalStock = itemFromParameter.CountedStock + itemFromParameter.WastedStock;
            }

            // The flags compare FinalStock with ExpectedStock exactly. With an expected stock of
            // 8, the example above sets Checklis and clears Warning, and any other final value
            // does the reverse.
            if (itemFromParameter.FinalStock == itemFromParameter.ExpectedStock )
            {
                itemFromParameter.Warning = false;
                itemFromParameter.Checklis = true;
            }
            else {
                itemFromParameter.Warning = true;
                itemFromParameter.Checklis = false;
            }
            

            // Item is assigned only after the derived fields are filled, so views bound to Item
            // see them on first display.
            this.Item = itemFromParameter;

        }
        public async void ExecuteUpdate(object parameter)
        {
            try
            {
                // The whole Item is sent, including the totals and flags computed at navigation;
                // they are not recomputed here if the counts were edited.
                if (await this.StockOpnameRepository.UpdateOpnameItem(this.Item))
                {
                    this.NavigationService.Close();
                }
                else
                {
                    this.MessagePresenter.Show("Unable to perform edit item due to poor connectivity. Please make sure you are connected to Internet.");
                }
            }
            catch (Exception ex)
            {
                this.MessagePresenter.Show("Unable to perform edit item due to poor connectivity. Please make sure you are connected to Internet.");
            }
        }


     }
}
