/*
 * Backs the tabbed page for one stock opname session. Navigated reads the session from the passed
 * OpnameParameter, uses its Name as the page title, and builds two tabs, Counted and Uncounted.
 * Both tabs point at OpnameProductListViewModel and carry the session id as text in Detail.
 * ExecuteAdd opens the add-product form for the same session.
 */
using System;
using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using cyleTec.ModelServices;

namespace cyleTec.ViewModels
{
    public class OpnameProductTabViewModel : MultiPageViewModelBase
    {
        #region Fields
		
		public OpnameProductTabViewModel()
		{
			// This title is replaced by the session name once Navigated runs.
			this.Title = "StockOpnameitemsViewModel";
			this.AddButton = new DelegateCommand(ExecuteAdd);
		}
				
		#endregion
        #region Properties

        public Guid StockOpnameId { get; set; }

        public DelegateCommand AddButton
        {
            get;
            set;
        }
        #endregion

        public override void Navigated(NavigatedParameter parameter)
        {
            OpnameParameter itemFromParameter = (OpnameParameter)parameter.Data;
            this.StockOpnameId = itemFromParameter.StockOpnameId;
            this.Title = itemFromParameter.Name;

            var items = new List<NavigationItem>();
			items.Add(new NavigationItem
            {
                Title = "Counted",
                Target = new NavigationTarget(typeof(OpnameProductListViewModel)),
                Detail = this.StockOpnameId.ToString()
            });		
			items.Add(new NavigationItem
            {
                Title = "Uncounted",
                Target = new NavigationTarget(typeof(OpnameProductListViewModel)),
                Detail = this.StockOpnameId.ToString()
            });
			this.Items = items.ToArray();
        }

        public void ExecuteAdd(object parameter)
        {
            // Data is the raw session Guid, which OpnameProductAddViewModel.Navigated unboxes;
            // passing anything else would make that cast throw.
            this.NavigationService.Navigate<OpnameProductAddViewModel>(
                new NavigationParameter
                {
                    NavigationMode = NavigationMode.Normal,
                    Data = this.StockOpnameId
                });
        }
    }
}
