/*
 * An active order list shown as a dialog for picking an order, titled with the SelectTable text.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Linq;
using System.Text;

namespace cyleTec.ViewModels
{
    public class SplitOrderListViewModel : ActiveOrderListViewModel
    {
        #region Constructors

        public SplitOrderListViewModel()
        {
            Title = Resources.GetString("SelectTable");
        }

        #endregion

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }

        /// <summary>
        /// A pick stores the order and raises Close, so the dialog closes with SelectedItem set. A
        /// parameter that is not an Order leaves SelectedItem null.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            SelectedItem = parameter as Order;
            this.OnPropertyChanged("Close");
        }

        public override void Filter(string query, string scope)
        {
            base.Filter(query, scope);
            // The filter is case-insensitive on the table alias; an order without one never
            // matches. A null query throws.
            FilterItems = Items.Where(o => o.MetaFieldsModel.TableAlias != null && o.MetaFieldsModel.TableAlias.ToLower().Contains(query.ToLower())).ToList();
        }

    }
}
