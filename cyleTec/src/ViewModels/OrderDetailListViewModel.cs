/*
 * Starts each visit with a fresh, empty list of receipt template rows, dropping any rows held from
 * earlier visits.
 */
using System.Collections.ObjectModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class OrderDetailListViewModel : ListViewModelBase<OrderReceiptTemplateRow>
    {
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            SourceItems = new ObservableCollection<OrderReceiptTemplateRow>();
        }
    }
}
