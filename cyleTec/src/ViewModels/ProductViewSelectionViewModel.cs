/*
 * Offers product view layouts, a list and three grid sizes, with icons that match the app mode,
 * and turns the picked entry into a number in SelectedView before signalling close. Entries are
 * matched back by their localized display names, so the labels built in the constructor and the
 * comparisons in ExecuteSelect must use the same resource keys.
 */
#region Using Directives

using System.Collections.Generic;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Containers;

#endregion

namespace cyleTec.ViewModels
{
    public class ProductViewSelectionViewModel : ListViewModelBase<MoreAction>
    {
        public ProductViewSelectionViewModel()
        {
            

            // Order is List, SmallGrid, MediumGrid, LargeGrid. If none of the three modes applies,
            // the list stays empty. On a phone in retail mode, for example, it holds List,
            // MediumGrid and LargeGrid.
            var items = new List<MoreAction>
			{
                    
				};

            if (this.IsRetail())
            {
                items.Add(new MoreAction(Resources.GetString("List"), "retail_list.png"));

            }
            else if (this.IsRestaurant())
            {
                items.Add(new MoreAction(Resources.GetString("List"), "fnb_list.png"));

            }
            else if (this.IsExpress())
            {
                items.Add(new MoreAction(Resources.GetString("List"), "express_list.png"));

            }

			// The small grid is left out on phones.
			if (!this.IsPhone())
			{
                if (this.IsRetail())
                {
                    items.Add(new MoreAction(Resources.GetString("SmallGrid"), "retail_grid1.png"));

                }
                else if (this.IsRestaurant())
                {
                    items.Add(new MoreAction(Resources.GetString("SmallGrid"), "fnb_grid1.png"));

                }
                else if (this.IsExpress())
                {
                    items.Add(new MoreAction(Resources.GetString("SmallGrid"), "express_grid1.png"));

                }
			}

            if (this.IsRetail())
            {
                items.Add(new MoreAction(Resources.GetString("MediumGrid"), "retail_grid2.png"));

            }
            else if (this.IsRestaurant())
            {
                items.Add(new MoreAction(Resources.GetString("MediumGrid"), "fnb_grid2.png"));

            }
            else if (this.IsExpress())
            {
                items.Add(new MoreAction(Resources.GetString("MediumGrid"), "express_grid2.png"));

            }

            if (this.IsRetail())
            {
                items.Add(new MoreAction(Resources.GetString("LargeGrid"), "retail_grid3.png"));

            }
            else if (this.IsRestaurant())
            {
                items.Add(new MoreAction(Resources.GetString("LargeGrid"), "fnb_grid3.png"));

            }
            else if (this.IsExpress())
            {
                items.Add(new MoreAction(Resources.GetString("LargeGrid"), "express_grid3.png"));

            }

            SourceItems = items;

        }

		/// <summary>
		/// 1 for List, 2 for the small grid, 3 for medium and 4 for large. It keeps its previous
		/// value when the name matches none of these.
		/// </summary>
		public int SelectedView
		{
			get;
			set;
		}

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();

            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
           
        }


        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            var item = parameter as MoreAction;

			// Each check is independent, so a later match would override an earlier one.
			if ((parameter as MoreAction).Name == Resources.GetString("List"))
			{
                SelectedView = 1;
			}

            if (item.Name == Resources.GetString("SmallGrid"))
			{
				SelectedView = 2;
			}

			if (item.Name == Resources.GetString("MediumGrid"))
			{
				SelectedView = 3;
			}

            if (item.Name == Resources.GetString("LargeGrid"))
			{
				SelectedView = 4;
			} 

			// Close is raised after SelectedView is set, so anything reacting to it sees the new
			// value.
			OnPropertyChanged("Close");
        }
    }
}
