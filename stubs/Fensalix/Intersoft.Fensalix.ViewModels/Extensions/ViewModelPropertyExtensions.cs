// Stand-in for the Fensalix framework's typed property-change helper (`this.OnPropertyChanged(e => e.Name)`): written from its callers.
using System;
using System.Linq.Expressions;
using Intersoft.Fensalix.ViewModels;

namespace Intersoft.Fensalix.Extensions
{
    public static class ViewModelPropertyExtensions
    {
        /// <summary>Raises PropertyChanged on the view model for the property that the expression reads.</summary>
        public static void OnPropertyChanged<TViewModel, TProperty>(this TViewModel viewModel, Expression<Func<TViewModel, TProperty>> property)
            where TViewModel : ViewModelBase
        {
            viewModel.RaisePropertyChange(ViewModelBase.GetPropertyName(property.Body));
        }
    }
}
