/*
 * Each navigation replaces the source with a new empty collection of receipt template rows. The
 * list starts blank after base navigation has run, and rows from a previous visit are discarded.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class OrderPropertiesViewModel : ListViewModelBase<OrderReceiptTemplateRow>
    {
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            SourceItems = new ObservableCollection<OrderReceiptTemplateRow>();
        }
    }
}
