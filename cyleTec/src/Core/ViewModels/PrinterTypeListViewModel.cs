/*
 * Presents printer types for single selection. It starts from a default list of Receipt and Order,
 * which is replaced by whatever printer types the opening screen passes; a selection is stored and
 * announced immediately.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.Core.ViewModels
{
    /// <summary>
    /// A PrinterTypeListViewModel is responsible for presenting a list of printer types to user. 
    /// </summary>
    public class PrinterTypeListViewModel : ListViewModelBase<PrinterTypeModel>
    {
        public PrinterTypeListViewModel()
        {
            //Initializing normal source items.

            SourceItems = new ObservableCollection<PrinterTypeModel>
            {  
                PrinterTypeModel.Receipt,
                PrinterTypeModel.Order,
            };
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // When the data is not a sequence of printer types, the default items from the
            // constructor stay.
            if (parameter.Data is IEnumerable<PrinterTypeModel>)
            {
                var items = (IEnumerable<PrinterTypeModel>)parameter.Data;
                Items = items.ToList();
            }
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            SelectedItem = parameter as PrinterTypeModel;

            // Raised after SelectedItem is set, so a listener reacting to Close already sees the
            // new selection.
            OnPropertyChanged("Close");
        }
    }
}
