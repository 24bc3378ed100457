/*
 * An active table list whose pick sets SelectedItem to the Table and raises Close.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using System;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class SplitTableListViewModel : ActiveTableListViewModel
    {
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            SelectedItem = parameter as Table;
            this.OnPropertyChanged("Close");
        }

        /// <summary>
        /// Keeps the tables whose alias contains the query, ignoring case.
        /// </summary>
        public override void Filter(string query, string scope)
        {
            base.Filter(query, scope);
            FilterItems = Items.Where(o => o.TablePropertiesModel.Alias.ToLower().Contains(query.ToLower())).ToList();
        }
    }
}
